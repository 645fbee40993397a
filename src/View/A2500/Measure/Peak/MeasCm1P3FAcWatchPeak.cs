namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// Highest and lowest readings of a three-feeder CMS module, each with its timestamp: the
    /// three-feeder watch plus the leakage values, which get the panel's own converter when bound
    /// (as on MeasCm1P2FAcWatchPeak); their timestamps get the peak-time format.
    /// </summary>
    public class MeasCm1P3FAcWatchPeak : MeasCm3PAc3FeederWatchPeak
    {
        public XObject Z1_Max { get; set; }
        public XObject Z1_Max_TimeStamp { get; set; }
        public XObject ZFund1_Max { get; set; }
        public XObject ZFund1_Max_TimeStamp { get; set; }
        public XObject Z2_Max { get; set; }
        public XObject Z2_Max_TimeStamp { get; set; }
        public XObject ZFund2_Max { get; set; }
        public XObject ZFund2_Max_TimeStamp { get; set; }
        public XObject Z3_Max { get; set; }
        public XObject Z3_Max_TimeStamp { get; set; }
        public XObject ZFund3_Max { get; set; }
        public XObject ZFund3_Max_TimeStamp { get; set; }

        public MeasCm1P3FAcWatchPeak()
        {
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Z1_Max_TimeStamp, Z2_Max_TimeStamp, Z3_Max_TimeStamp, ZFund1_Max_TimeStamp, ZFund2_Max_TimeStamp, ZFund3_Max_TimeStamp);
        }
    }
}
