using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// The fields of StuffA3300EAggregationSetup, named and ordered for the backup comparison.
    /// </summary>
    public class WatchA3300EAggregationSetup : Watchable<StuffA3300EAggregationSetup>
    {
        public XObject AggregationSource { get; set; }
        public XObject DemandInterval { get; set; }
        public XObject DemandSubinterval { get; set; }

        public WatchA3300EAggregationSetup()
        {
            AggregationSource.Alias = "Aggregation Source";
            AggregationSource.DisplayIndex = 1;
            DemandInterval.Alias = "Demand Interval";
            DemandInterval.DisplayIndex = 2;
            DemandSubinterval.Alias = "Demand Subinterval";
            DemandSubinterval.DisplayIndex = 3;
        }
    }
}
