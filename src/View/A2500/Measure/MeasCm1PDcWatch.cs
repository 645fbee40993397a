using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// Watch view model for a CM1P module on DC: current, power, energy and the capacitor estimate.
    /// </summary>
    public class MeasCm1PDcWatch : Watchable<StuffMeasCm1PDc>
    {
        #region == XObjects ===

        public XObject IDC1 { get; set; }
        public XObject IRms1 { get; set; }
        public XObject IRipple1 { get; set; }
        public XObject PDC1 { get; set; }
        public XObject PReal1 { get; set; }
        public XObject EDCRec1 { get; set; }
        public XObject EDCDel1 { get; set; }
        public XObject EDCSum1 { get; set; }
        public XObject EDCNet1 { get; set; }
        public XObject ERealRec1 { get; set; }
        public XObject ERealDel1 { get; set; }
        public XObject ERealSum1 { get; set; }
        public XObject ERealNet1 { get; set; }
        public XObject EDCNetTotal { get; set; }
        public XObject C1 { get; set; }
        public XObject C1Estimation { get; set; }
        public XObject R1 { get; set; }
        public XObject EnergyUnit { get; set; }

        #endregion

        private readonly ProviderSingleAssociated ConvI = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvP = new ProviderSingleAssociated(3);

        public MeasCm1PDcWatch()
        {
            _MethodsMeas.SetConv(ConvI, IDC1, IRms1);
            _MethodsMeas.SetConv(ConvP, PDC1, PReal1);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IRipple1);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, R1);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvCapacitance, C1);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEstimationProgress, C1Estimation);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, EDCRec1, EDCDel1, EDCSum1, EDCNet1, ERealRec1, ERealDel1, ERealSum1, ERealNet1, EDCNetTotal);
        }

        /// <summary>
        /// Picks the display scale of each linked group from a fresh reading; a null v passes nulls.
        /// </summary>
        public void SetFormat(StuffMeasCm1PDc v)
        {
            ConvI.SetFormat(v?.IDC1, v?.IRms1);
            ConvP.SetFormat(v?.PDC1, v?.PReal1);
        }
    }
}
