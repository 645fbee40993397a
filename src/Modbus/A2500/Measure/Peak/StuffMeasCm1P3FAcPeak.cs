namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    /// <summary>
    /// Max/min peak values and their timestamps of a CMS module with three single-phase feeders:
    /// the three-feeder record plus each feeder's leakage maxima. Placed by us: no file gives this
    /// layout; it is StuffMeasCm3PAc3FeederPeak's, whose feeder blocks (as StuffMeasCm1P2FAcPeak's)
    /// hold the leakage values at 30 and 32, inside the module's 500-word peak window. The fields
    /// are those MeasCm1P3FAcSubviewPeak binds.
    /// </summary>
    public class StuffMeasCm1P3FAcPeak : StuffMeasCm3PAc3FeederPeak
    {
        public float Z1_Max { get; set; }
        public float ZFund1_Max { get; set; }
        public uint Z1_Max_TimeStamp { get; set; }
        public uint ZFund1_Max_TimeStamp { get; set; }
        public float Z2_Max { get; set; }
        public float ZFund2_Max { get; set; }
        public uint Z2_Max_TimeStamp { get; set; }
        public uint ZFund2_Max_TimeStamp { get; set; }
        public float Z3_Max { get; set; }
        public float ZFund3_Max { get; set; }
        public uint Z3_Max_TimeStamp { get; set; }
        public uint ZFund3_Max_TimeStamp { get; set; }

        public static new StuffMeasCm1P3FAcPeak MakeStuff(ushort[] data) => PeakFields.FeederStuff<StuffMeasCm1P3FAcPeak>(data, 3);
    }
}
