/*
 * Ties each hysteresis setting to its threshold. The constructor gives the threshold, hysteresis
 * and transient-level objects their converters, then subscribes to threshold changes. Whenever a
 * dip or swell threshold changes, the matching hysteresis gets a new maximum, and a hysteresis
 * value above it is pulled down.
 */
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Main
{
    public class MainEventSetupWatch : WatchableSmart<StuffMainEventSetup>
    {
        public XObject DipDetection { get; set; }
        public XObject DipThreshold { get; set; }
        public XObject DipHysteresis { get; set; }
        public XObject SwellDetection { get; set; }
        public XObject SwellThreshold { get; set; }
        public XObject SwellHysteresis { get; set; }
        public XObject FuseFailDetection { get; set; }
        public XObject PhaseMissingDetection { get; set; }
        public XObject SemiF47Mode { get; set; }
        public XObject IticMode { get; set; }
        public XObject Iec61000Mode { get; set; }
      	public XObject TransientDetection { get; set; }
        public XObject TransientLevel { get; set; }
        public XObject RefVoltageMode { get; set; }
        public XObject RefVoltage { get; set; }

        public MainEventSetupWatch()
        {
			DipThreshold.Converter = new ProviderUshortExponent(10, 990, 1, 900);
            DipHysteresis.Converter = new ProviderUshortExponent(10, 990, 1, 10);
            // Each threshold change recomputes the cap on its hysteresis.
            DipThreshold.PropertyChanged += Dip_PropertyChanged;

            SwellThreshold.Converter = new ProviderUshortExponent(1010, 9990, 1, 1100);
            SwellHysteresis.Converter = new ProviderUshortExponent(10, 8980, 1, 10);
            SwellThreshold.PropertyChanged += Swell_PropertyChanged;

            TransientLevel.Converter = new ProviderUint(10, 999999, 380);
        }

        /// <summary>
        /// Sets xoDst's converter maximum from xoSrc's value. It does nothing if the callback is
        /// null, if xoDst's converter is not a ProviderUshortExponent, or if xoSrc is null or its
        /// Parameter is not a ushort.
        /// </summary>
        private static void SetUpperLimit
        (XObject xoSrc, XObject xoDst, System.Func<ushort, ushort> getMaxValue)
        {
            if (null == getMaxValue) return;
            if (!(xoDst.Converter is ProviderUshortExponent)) return;
            if (null == xoSrc || !(xoSrc.Parameter is ushort)) return;

            var limits = (ProviderUshortExponent)xoDst.Converter;
            var src_val = (ushort)xoSrc.Parameter;
            // When the hysteresis has no ushort value yet, the converter's default is checked
            // against the new cap instead.
            var def_val = (xoDst.Parameter as ushort?) ?? limits.Default;

            limits.Maximum = getMaxValue(src_val);

            // Only a value above the new maximum is changed, and it is set to exactly the maximum.
            if (def_val > limits.Maximum) xoDst.SetValue(limits.Maximum, XObjectState.Changed);
        }

        private void Dip_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
            => SetUpperLimit(DipThreshold, DipHysteresis, thr => (ushort)(1000 - thr));

        private void Swell_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
			=> SetUpperLimit(SwellThreshold, SwellHysteresis, thr => (ushort)(thr - 1000)); 
    }
}
