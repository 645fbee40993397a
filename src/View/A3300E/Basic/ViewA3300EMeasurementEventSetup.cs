using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// The setup screen itself is not in the code; backup and restore use it for its Info.
    /// </summary>
    public class ViewA3300EMeasurementEventSetup : IBackup<WatchA3300EMeasurementEventSetup, StuffA3300EMeasurementEventSetup>
    {
        public WatchA3300EMeasurementEventSetup Info { get; } = new WatchA3300EMeasurementEventSetup();

        public void Dispose()
        {
        }
    }
}
