using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// The setup screen itself is not in the code; backup and restore use it for its Info.
    /// </summary>
    public class ViewA3300EAggregationSetup : IBackup<WatchA3300EAggregationSetup, StuffA3300EAggregationSetup>
    {
        public WatchA3300EAggregationSetup Info { get; } = new WatchA3300EAggregationSetup();

        public void Dispose()
        {
        }
    }
}
