using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// Watch view model for the main unit's AC voltage readings of phase A and the frequency.
    /// </summary>
    public class MeasMcuAcWatch : Watchable<StuffMeasMcuAc>
    {
        #region == XObjects ===

        public XObject VLNA { get; set; }
        public XObject VFundLNA { get; set; }
        public XObject VThdLNA { get; set; }
        public XObject VFundLNAngleA { get; set; }
        public XObject VFundPhasorLNAX { get; set; }
        public XObject VFundPhasorLNAY { get; set; }
        public XObject Frequency { get; set; }

        #endregion

        private readonly ProviderSingleAssociated ConvV = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvVPhasor = new ProviderSingleAssociated();

        public MeasMcuAcWatch()
        {
            _MethodsMeas.SetConv(ConvV, VLNA, VFundLNA);
            _MethodsMeas.SetConv(ConvVPhasor, VFundPhasorLNAX, VFundPhasorLNAY);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VThdLNA, VFundLNAngleA);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, Frequency);
        }

        /// <summary>
        /// Puts the linked voltage groups back to their default scale.
        /// </summary>
        public void ResetFormat()
        {
            ConvV.ResetFormat();
            ConvVPhasor.ResetFormat();
        }
    }
}
