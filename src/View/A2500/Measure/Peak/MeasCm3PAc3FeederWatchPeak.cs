using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// Highest and lowest readings of a CM module's three single-phase feeders, each with its
    /// timestamp, and each feeder's phase.
    /// </summary>
    public class MeasCm3PAc3FeederWatchPeak : Watchable<StuffMeasCm3PAc3FeederPeak>
    {
        public XObject CrestFactor1_Max { get; set; }
        public XObject CrestFactor1_Max_TimeStamp { get; set; }
        public XObject CrestFactor2_Max { get; set; }
        public XObject CrestFactor2_Max_TimeStamp { get; set; }
        public XObject CrestFactor3_Max { get; set; }
        public XObject CrestFactor3_Max_TimeStamp { get; set; }
        public XObject I1_Max { get; set; }
        public XObject I1_Max_TimeStamp { get; set; }
        public XObject I1_Min { get; set; }
        public XObject I1_Min_TimeStamp { get; set; }
        public XObject I2_Max { get; set; }
        public XObject I2_Max_TimeStamp { get; set; }
        public XObject I2_Min { get; set; }
        public XObject I2_Min_TimeStamp { get; set; }
        public XObject I3_Max { get; set; }
        public XObject I3_Max_TimeStamp { get; set; }
        public XObject I3_Min { get; set; }
        public XObject I3_Min_TimeStamp { get; set; }
        public XObject IDemand1_Max { get; set; }
        public XObject IDemand1_Max_TimeStamp { get; set; }
        public XObject IDemand2_Max { get; set; }
        public XObject IDemand2_Max_TimeStamp { get; set; }
        public XObject IDemand3_Max { get; set; }
        public XObject IDemand3_Max_TimeStamp { get; set; }
        public XObject IFund1_Max { get; set; }
        public XObject IFund1_Max_TimeStamp { get; set; }
        public XObject IFund1_Min { get; set; }
        public XObject IFund1_Min_TimeStamp { get; set; }
        public XObject IFund2_Max { get; set; }
        public XObject IFund2_Max_TimeStamp { get; set; }
        public XObject IFund2_Min { get; set; }
        public XObject IFund2_Min_TimeStamp { get; set; }
        public XObject IFund3_Max { get; set; }
        public XObject IFund3_Max_TimeStamp { get; set; }
        public XObject IFund3_Min { get; set; }
        public XObject IFund3_Min_TimeStamp { get; set; }
        public XObject ITdd1_Max { get; set; }
        public XObject ITdd1_Max_TimeStamp { get; set; }
        public XObject ITdd2_Max { get; set; }
        public XObject ITdd2_Max_TimeStamp { get; set; }
        public XObject ITdd3_Max { get; set; }
        public XObject ITdd3_Max_TimeStamp { get; set; }
        public XObject IThd1_Max { get; set; }
        public XObject IThd1_Max_TimeStamp { get; set; }
        public XObject IThd2_Max { get; set; }
        public XObject IThd2_Max_TimeStamp { get; set; }
        public XObject IThd3_Max { get; set; }
        public XObject IThd3_Max_TimeStamp { get; set; }
        public XObject KFactor1_Max { get; set; }
        public XObject KFactor1_Max_TimeStamp { get; set; }
        public XObject KFactor2_Max { get; set; }
        public XObject KFactor2_Max_TimeStamp { get; set; }
        public XObject KFactor3_Max { get; set; }
        public XObject KFactor3_Max_TimeStamp { get; set; }
        public XObject P1_Max { get; set; }
        public XObject P1_Max_TimeStamp { get; set; }
        public XObject P1_Min { get; set; }
        public XObject P1_Min_TimeStamp { get; set; }
        public XObject P2_Max { get; set; }
        public XObject P2_Max_TimeStamp { get; set; }
        public XObject P2_Min { get; set; }
        public XObject P2_Min_TimeStamp { get; set; }
        public XObject P3_Max { get; set; }
        public XObject P3_Max_TimeStamp { get; set; }
        public XObject P3_Min { get; set; }
        public XObject P3_Min_TimeStamp { get; set; }
        public XObject PDemand1_Max { get; set; }
        public XObject PDemand1_Max_TimeStamp { get; set; }
        public XObject PDemand2_Max { get; set; }
        public XObject PDemand2_Max_TimeStamp { get; set; }
        public XObject PDemand3_Max { get; set; }
        public XObject PDemand3_Max_TimeStamp { get; set; }
        public XObject Pf1_Max { get; set; }
        public XObject Pf1_Max_TimeStamp { get; set; }
        public XObject Pf1_Min { get; set; }
        public XObject Pf1_Min_TimeStamp { get; set; }
        public XObject Pf2_Max { get; set; }
        public XObject Pf2_Max_TimeStamp { get; set; }
        public XObject Pf2_Min { get; set; }
        public XObject Pf2_Min_TimeStamp { get; set; }
        public XObject Pf3_Max { get; set; }
        public XObject Pf3_Max_TimeStamp { get; set; }
        public XObject Pf3_Min { get; set; }
        public XObject Pf3_Min_TimeStamp { get; set; }
        public XObject PfStatus1_Max { get; set; }
        public XObject PfStatus1_Max_TimeStamp { get; set; }
        public XObject PfStatus1_Min { get; set; }
        public XObject PfStatus1_Min_TimeStamp { get; set; }
        public XObject PfStatus2_Max { get; set; }
        public XObject PfStatus2_Max_TimeStamp { get; set; }
        public XObject PfStatus2_Min { get; set; }
        public XObject PfStatus2_Min_TimeStamp { get; set; }
        public XObject PfStatus3_Max { get; set; }
        public XObject PfStatus3_Max_TimeStamp { get; set; }
        public XObject PfStatus3_Min { get; set; }
        public XObject PfStatus3_Min_TimeStamp { get; set; }
        public XObject PhaseInfo1 { get; set; }
        public XObject PhaseInfo2 { get; set; }
        public XObject PhaseInfo3 { get; set; }
        public XObject Q1_Max { get; set; }
        public XObject Q1_Max_TimeStamp { get; set; }
        public XObject Q1_Min { get; set; }
        public XObject Q1_Min_TimeStamp { get; set; }
        public XObject Q2_Max { get; set; }
        public XObject Q2_Max_TimeStamp { get; set; }
        public XObject Q2_Min { get; set; }
        public XObject Q2_Min_TimeStamp { get; set; }
        public XObject Q3_Max { get; set; }
        public XObject Q3_Max_TimeStamp { get; set; }
        public XObject Q3_Min { get; set; }
        public XObject Q3_Min_TimeStamp { get; set; }
        public XObject S1_Max { get; set; }
        public XObject S1_Max_TimeStamp { get; set; }
        public XObject S1_Min { get; set; }
        public XObject S1_Min_TimeStamp { get; set; }
        public XObject S2_Max { get; set; }
        public XObject S2_Max_TimeStamp { get; set; }
        public XObject S2_Min { get; set; }
        public XObject S2_Min_TimeStamp { get; set; }
        public XObject S3_Max { get; set; }
        public XObject S3_Max_TimeStamp { get; set; }
        public XObject S3_Min { get; set; }
        public XObject S3_Min_TimeStamp { get; set; }

        private readonly ProviderSingleAssociated ConvI = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvP = new ProviderSingleAssociated(3);

        /// <summary>
        /// As MeasCm1P2FAcWatchPeak: currents and powers share one scale per group, which SetFormat
        /// picks; other values get a fixed format, timestamps the peak-time format.
        /// </summary>
        public MeasCm3PAc3FeederWatchPeak()
        {
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, CrestFactor1_Max, CrestFactor2_Max, CrestFactor3_Max, KFactor1_Max, KFactor2_Max, KFactor3_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, CrestFactor1_Max_TimeStamp, CrestFactor2_Max_TimeStamp, CrestFactor3_Max_TimeStamp, I1_Max_TimeStamp, I1_Min_TimeStamp, I2_Max_TimeStamp, I2_Min_TimeStamp, I3_Max_TimeStamp, I3_Min_TimeStamp, IDemand1_Max_TimeStamp, IDemand2_Max_TimeStamp, IDemand3_Max_TimeStamp, IFund1_Max_TimeStamp, IFund1_Min_TimeStamp, IFund2_Max_TimeStamp, IFund2_Min_TimeStamp, IFund3_Max_TimeStamp, IFund3_Min_TimeStamp, ITdd1_Max_TimeStamp, ITdd2_Max_TimeStamp, ITdd3_Max_TimeStamp, IThd1_Max_TimeStamp, IThd2_Max_TimeStamp, IThd3_Max_TimeStamp, KFactor1_Max_TimeStamp, KFactor2_Max_TimeStamp, KFactor3_Max_TimeStamp, P1_Max_TimeStamp, P1_Min_TimeStamp, P2_Max_TimeStamp, P2_Min_TimeStamp, P3_Max_TimeStamp, P3_Min_TimeStamp, PDemand1_Max_TimeStamp, PDemand2_Max_TimeStamp, PDemand3_Max_TimeStamp, Pf1_Max_TimeStamp, Pf1_Min_TimeStamp, Pf2_Max_TimeStamp, Pf2_Min_TimeStamp, Pf3_Max_TimeStamp, Pf3_Min_TimeStamp, PfStatus1_Max_TimeStamp, PfStatus1_Min_TimeStamp, PfStatus2_Max_TimeStamp, PfStatus2_Min_TimeStamp, PfStatus3_Max_TimeStamp, PfStatus3_Min_TimeStamp, Q1_Max_TimeStamp, Q1_Min_TimeStamp, Q2_Max_TimeStamp, Q2_Min_TimeStamp, Q3_Max_TimeStamp, Q3_Min_TimeStamp, S1_Max_TimeStamp, S1_Min_TimeStamp, S2_Max_TimeStamp, S2_Min_TimeStamp, S3_Max_TimeStamp, S3_Min_TimeStamp);
            _MethodsMeas.SetConv(ConvI, I1_Max, I1_Min, I2_Max, I2_Min, I3_Max, I3_Min, IDemand1_Max, IDemand2_Max, IDemand3_Max, IFund1_Max, IFund1_Min, IFund2_Max, IFund2_Min, IFund3_Max, IFund3_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, ITdd1_Max, ITdd2_Max, ITdd3_Max, IThd1_Max, IThd2_Max, IThd3_Max);
            _MethodsMeas.SetConv(ConvP, P1_Max, P1_Min, P2_Max, P2_Min, P3_Max, P3_Min, PDemand1_Max, PDemand2_Max, PDemand3_Max, Q1_Max, Q1_Min, Q2_Max, Q2_Min, Q3_Max, Q3_Min, S1_Max, S1_Min, S2_Max, S2_Min, S3_Max, S3_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, Pf1_Max, Pf1_Min, Pf2_Max, Pf2_Min, Pf3_Max, Pf3_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfStatus, PfStatus1_Max, PfStatus1_Min, PfStatus2_Max, PfStatus2_Min, PfStatus3_Max, PfStatus3_Min);
        }

        /// <summary>
        /// Picks the current and power scales from a fresh reading; a null v passes nulls.
        /// </summary>
        public void SetFormat(StuffMeasCm3PAc3FeederPeak v)
        {
            ConvI.SetFormat(v?.I1_Max, v?.I1_Min, v?.I2_Max, v?.I2_Min, v?.I3_Max, v?.I3_Min, v?.IDemand1_Max, v?.IDemand2_Max, v?.IDemand3_Max, v?.IFund1_Max, v?.IFund1_Min, v?.IFund2_Max, v?.IFund2_Min, v?.IFund3_Max, v?.IFund3_Min);
            ConvP.SetFormat(v?.P1_Max, v?.P1_Min, v?.P2_Max, v?.P2_Min, v?.P3_Max, v?.P3_Min, v?.PDemand1_Max, v?.PDemand2_Max, v?.PDemand3_Max, v?.Q1_Max, v?.Q1_Min, v?.Q2_Max, v?.Q2_Min, v?.Q3_Max, v?.Q3_Min, v?.S1_Max, v?.S1_Min, v?.S2_Max, v?.S2_Min, v?.S3_Max, v?.S3_Min);
        }
    }
}
