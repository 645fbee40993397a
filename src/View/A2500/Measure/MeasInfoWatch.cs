using LanvoNix.Modbus.A2500.Measure;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// Watched fields of the measured-data header.
    /// </summary>
    public class MeasInfoWatch : Watchable<StuffMeasInfo>
    {
        public XObject Aggregation { get; set; }
        public XObject FetchedIndex { get; set; }
        public XObject StartUtc { get; set; }
        public XObject EndUtc { get; set; }
        public XObject ModuleWiring { get; set; }
    }
}
