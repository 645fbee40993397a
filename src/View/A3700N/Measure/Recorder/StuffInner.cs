/*
 * Holds one recorder entry's aggregation type, fetched index, and start and end times as both UTC
 * and plain time strings; each property's MeasDefinition attribute names the Domain field it maps
 * to.
 */
using LanvoNix.Main.Meas;
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3700N.Measure.Recorder
{
    public class StuffInner
    {
        [MeasDefinition(Domain.Aggr)]
        public AggregationType Aggregation { get; set; }

        [MeasDefinition(Domain.Index)]
        public ushort FetchedIndex { get; set; }

        [MeasDefinition(Domain.UtcStart)]
        public string StartUtc { get; set; }

        [MeasDefinition(Domain.UtcEnd)]
        public string EndUtc { get; set; }

        [MeasDefinition(Domain.TimeStart)]
        public string StartTime { get; set; }

        [MeasDefinition(Domain.TimeEnd)]
        public string EndTime { get; set; }
    }
}
