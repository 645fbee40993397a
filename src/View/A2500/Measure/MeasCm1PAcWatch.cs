using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// Watch view model for a single-phase AC current module: one XObject per reading shown.
    /// </summary>
    public class MeasCm1PAcWatch : Watchable<StuffMeasCm1PAc>
    {
        #region == XObjects ===

        public XObject I { get; set; }
        public XObject IFund { get; set; }
        public XObject IAngle { get; set; }
        public XObject IPhasorX { get; set; }
        public XObject IPhasorY { get; set; }
        public XObject IThd { get; set; }
        public XObject ITdd { get; set; }
        public XObject CrestFactor { get; set; }
        public XObject KFactor { get; set; }
        public XObject P { get; set; }
        public XObject Q { get; set; }
        public XObject S { get; set; }
        public XObject Pf { get; set; }
        public XObject DPf { get; set; }
        public XObject PfStatus { get; set; }
        public XObject IDemand { get; set; }
        public XObject PDemand { get; set; }
        public XObject IDemandPrediction { get; set; }
        public XObject PDemandPrediction { get; set; }
        public XObject PERec { get; set; }
        public XObject PEDel { get; set; }
        public XObject PESum { get; set; }
        public XObject PENet { get; set; }
        public XObject QE1 { get; set; }
        public XObject QE2 { get; set; }
        public XObject QE3 { get; set; }
        public XObject QE4 { get; set; }
        public XObject SE { get; set; }
        public XObject EnergyUnit { get; set; }
        public XObject PhaseInfo { get; set; }
        public XObject Z { get; set; }
        public XObject ZFund { get; set; }
        public XObject ZAngle { get; set; }
        public XObject ZPeakWave { get; set; }
        public XObject ZPeakCycle { get; set; }
        public XObject ZFundPeakCycle { get; set; }
        public XObject ZPhasorX { get; set; }
        public XObject ZPhasorY { get; set; }

        #endregion

        private readonly ProviderSingleAssociated ConvI = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvIPhasor = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvIDemand = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvP = new ProviderSingleAssociated(3);
        private readonly ProviderSingleAssociated ConvPDemand = new ProviderSingleAssociated(3);

        public MeasCm1PAcWatch()
        {
            _MethodsMeas.SetConv(ConvI, I, IFund);
            _MethodsMeas.SetConv(ConvIPhasor, IPhasorX, IPhasorY);
            _MethodsMeas.SetConv(ConvIDemand, IDemand, IDemandPrediction);
            _MethodsMeas.SetConv(ConvP, P, Q, S);
            _MethodsMeas.SetConv(ConvPDemand, PDemand, PDemandPrediction);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IThd, ITdd, IAngle, ZAngle);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, CrestFactor, KFactor);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, Pf, DPf);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfStatus, PfStatus);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, PERec, PEDel, PESum, PENet, QE1, QE2, QE3, QE4, SE);
        }

        /// <summary>
        /// Picks the display scale of each linked group from a fresh reading; a null v passes nulls.
        /// </summary>
        public void SetFormat(StuffMeasCm1PAc v)
        {
            ConvI.SetFormat(v?.I, v?.IFund);
            ConvIPhasor.SetFormat(v?.IPhasorX, v?.IPhasorY);
            ConvIDemand.SetFormat(v?.IDemand, v?.IDemandPrediction);
            ConvP.SetFormat(v?.P, v?.Q, v?.S);
            ConvPDemand.SetFormat(v?.PDemand, v?.PDemandPrediction);
        }
    }
}
