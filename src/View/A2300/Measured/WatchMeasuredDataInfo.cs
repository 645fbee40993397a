using LanvoNix.Modbus.A2300.Measured;

namespace LanvoNix.View.A2300.Measured
{
    /// <summary>
    /// Watched fields of a measured-data frame: its index, aggregation and frame times.
    /// </summary>
    public class WatchMeasuredDataInfo : Watchable<MeasuredDataInfo>
    {
        public XObject MeasuredDataIndex { get; set; }
        public XObject AggregationText { get; set; }
        public XObject StartFrameUtc { get; set; }
        public XObject EndFrameUtc { get; set; }
    }
}
