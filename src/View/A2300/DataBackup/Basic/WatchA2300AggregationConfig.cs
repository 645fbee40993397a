using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300AggregationConfig : Watchable<StuffA2300AggregationConfig>
    {
        public XObject Aggregation11Interval { get; set; }
        public XObject Aggregation12Interval { get; set; }
        public XObject Aggregation13Interval { get; set; }
        public XObject Aggregation14Interval { get; set; }
        public XObject Aggregation15Interval { get; set; }
    }
}
