using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// Highest and lowest readings of a single-phase AC current module, each with its timestamp.
    /// </summary>
    public class MeasCm1PAcWatchPeak : Watchable<StuffMeasCm1PAcPeak>
    {
        public XObject CrestFactor1_Max { get; set; }
        public XObject CrestFactor1_Max_TimeStamp { get; set; }
        public XObject I1_Max { get; set; }
        public XObject I1_Max_TimeStamp { get; set; }
        public XObject I1_Min { get; set; }
        public XObject I1_Min_TimeStamp { get; set; }
        public XObject IDemand1_Max { get; set; }
        public XObject IDemand1_Max_TimeStamp { get; set; }
        public XObject IFund1_Max { get; set; }
        public XObject IFund1_Max_TimeStamp { get; set; }
        public XObject IFund1_Min { get; set; }
        public XObject IFund1_Min_TimeStamp { get; set; }
        public XObject ITdd1_Max { get; set; }
        public XObject ITdd1_Max_TimeStamp { get; set; }
        public XObject IThd1_Max { get; set; }
        public XObject IThd1_Max_TimeStamp { get; set; }
        public XObject KFactor1_Max { get; set; }
        public XObject KFactor1_Max_TimeStamp { get; set; }
        public XObject P1_Max { get; set; }
        public XObject P1_Max_TimeStamp { get; set; }
        public XObject P1_Min { get; set; }
        public XObject P1_Min_TimeStamp { get; set; }
        public XObject PDemand1_Max { get; set; }
        public XObject PDemand1_Max_TimeStamp { get; set; }
        public XObject Pf1_Max { get; set; }
        public XObject Pf1_Max_TimeStamp { get; set; }
        public XObject Pf1_Min { get; set; }
        public XObject Pf1_Min_TimeStamp { get; set; }
        public XObject PfStatus1_Max { get; set; }
        public XObject PfStatus1_Max_TimeStamp { get; set; }
        public XObject PfStatus1_Min { get; set; }
        public XObject PfStatus1_Min_TimeStamp { get; set; }
        public XObject PhaseInfo1 { get; set; }
        public XObject Q1_Max { get; set; }
        public XObject Q1_Max_TimeStamp { get; set; }
        public XObject Q1_Min { get; set; }
        public XObject Q1_Min_TimeStamp { get; set; }
        public XObject S1_Max { get; set; }
        public XObject S1_Max_TimeStamp { get; set; }
        public XObject S1_Min { get; set; }
        public XObject S1_Min_TimeStamp { get; set; }
        public XObject ZFundPeakCycle_Max { get; set; }
        public XObject ZFundPeakCycle_Max_TimeStamp { get; set; }
        public XObject ZFund_Max { get; set; }
        public XObject ZFund_Max_TimeStamp { get; set; }
        public XObject ZFund_Min { get; set; }
        public XObject ZFund_Min_TimeStamp { get; set; }
        public XObject ZPeakCycle_Max { get; set; }
        public XObject ZPeakCycle_Max_TimeStamp { get; set; }
        public XObject ZPeakWave_Max { get; set; }
        public XObject ZPeakWave_Max_TimeStamp { get; set; }
        public XObject Z_Max { get; set; }
        public XObject Z_Max_TimeStamp { get; set; }
        public XObject Z_Min { get; set; }
        public XObject Z_Min_TimeStamp { get; set; }

        private readonly ProviderSingleAssociated ConvI = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvP = new ProviderSingleAssociated(3);

        /// <summary>
        /// Currents and powers share one scale per group, which SetFormat picks; other values get a
        /// fixed format, timestamps the peak-time format, and the leakage values the panel's own
        /// converter when bound.
        /// </summary>
        public MeasCm1PAcWatchPeak()
        {
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, CrestFactor1_Max, KFactor1_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, CrestFactor1_Max_TimeStamp, I1_Max_TimeStamp, I1_Min_TimeStamp, IDemand1_Max_TimeStamp, IFund1_Max_TimeStamp, IFund1_Min_TimeStamp, ITdd1_Max_TimeStamp, IThd1_Max_TimeStamp, KFactor1_Max_TimeStamp, P1_Max_TimeStamp, P1_Min_TimeStamp, PDemand1_Max_TimeStamp, Pf1_Max_TimeStamp, Pf1_Min_TimeStamp, PfStatus1_Max_TimeStamp, PfStatus1_Min_TimeStamp, Q1_Max_TimeStamp, Q1_Min_TimeStamp, S1_Max_TimeStamp, S1_Min_TimeStamp, ZFundPeakCycle_Max_TimeStamp, ZFund_Max_TimeStamp, ZFund_Min_TimeStamp, ZPeakCycle_Max_TimeStamp, ZPeakWave_Max_TimeStamp, Z_Max_TimeStamp, Z_Min_TimeStamp);
            _MethodsMeas.SetConv(ConvI, I1_Max, I1_Min, IDemand1_Max, IFund1_Max, IFund1_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, ITdd1_Max, IThd1_Max);
            _MethodsMeas.SetConv(ConvP, P1_Max, P1_Min, PDemand1_Max, Q1_Max, Q1_Min, S1_Max, S1_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, Pf1_Max, Pf1_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfStatus, PfStatus1_Max, PfStatus1_Min);
        }

        /// <summary>
        /// Picks the current and power scales from a fresh reading; a null v passes nulls.
        /// </summary>
        public void SetFormat(StuffMeasCm1PAcPeak v)
        {
            ConvI.SetFormat(v?.I1_Max, v?.I1_Min, v?.IDemand1_Max, v?.IFund1_Max, v?.IFund1_Min);
            ConvP.SetFormat(v?.P1_Max, v?.P1_Min, v?.PDemand1_Max, v?.Q1_Max, v?.Q1_Min, v?.S1_Max, v?.S1_Min);
        }
    }
}
