using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// Watch view model for a three-phase AC current module: one XObject per reading its 1P2W panel
    /// shows.
    /// </summary>
    public class MeasCm3PAc3PhaseWatch : Watchable<StuffMeasCm3PAc3Phase>
    {
        #region == XObjects ===

        public XObject IA { get; set; }
        public XObject IFundA { get; set; }
        public XObject IAAngle { get; set; }
        public XObject IAPhasorX { get; set; }
        public XObject IAPhasorY { get; set; }
        public XObject IThdA { get; set; }
        public XObject ITddA { get; set; }
        public XObject CrestFactorA { get; set; }
        public XObject KFactorA { get; set; }
        public XObject PA { get; set; }
        public XObject QA { get; set; }
        public XObject SA { get; set; }
        public XObject PfA { get; set; }
        public XObject DPfA { get; set; }
        public XObject PfStatusA { get; set; }
        public XObject IDemandA { get; set; }
        public XObject PDemandA { get; set; }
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

        public MeasCm3PAc3PhaseWatch()
        {
            _MethodsMeas.SetConv(ConvI, IA, IFundA);
            _MethodsMeas.SetConv(ConvIPhasor, IAPhasorX, IAPhasorY);
            _MethodsMeas.SetConv(ConvIDemand, IDemandA, IDemandPrediction);
            _MethodsMeas.SetConv(ConvP, PA, QA, SA);
            _MethodsMeas.SetConv(ConvPDemand, PDemandA, PDemandPrediction);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IThdA, ITddA, IAAngle, ZAngle);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, CrestFactorA, KFactorA);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, PfA, DPfA);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfStatus, PfStatusA);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, PERec, PEDel, PESum, PENet, QE1, QE2, QE3, QE4, SE);
        }

        /// <summary>
        /// Puts the linked groups back to their default scale; the current groups show milliamperes
        /// when milli is set.
        /// </summary>
        public void ResetFormat(bool milli)
        {
            ConvI.UseMilli = milli;
            ConvIPhasor.UseMilli = milli;
            ConvIDemand.UseMilli = milli;

            ConvI.ResetFormat();
            ConvIPhasor.ResetFormat();
            ConvIDemand.ResetFormat();
            ConvP.ResetFormat();
            ConvPDemand.ResetFormat();
        }
    }
}
