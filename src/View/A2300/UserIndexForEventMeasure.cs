using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Rms;

namespace LanvoNix.View.A2300
{
    /// <summary>
    /// Where an event's trend lives: the aggregation selection, the data indexes before, at and
    /// after the event, the kind of trend and, for a DCM trend, the module.
    /// </summary>
    public class UserIndexForEventMeasure
    {
        public AggregationSelection Selection { get; set; }
        public ushort IndexPre { get; set; }
        public ushort IndexData { get; set; }
        public ushort IndexPost { get; set; }
        public EventTrendType TrendType { get; set; }
        public ushort TrendUnitID { get; set; }
    }
}
