namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit aggregation setup; its registers are described at BizA2300AggregationConfig.
    /// </summary>
    public class StuffA2300AggregationConfig
    {
        public uint Aggregation11Interval { get; set; }
        public uint Aggregation12Interval { get; set; }
        public uint Aggregation13Interval { get; set; }
        public uint Aggregation14Interval { get; set; }
        public uint Aggregation15Interval { get; set; }
    }
}
