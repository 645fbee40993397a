using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// The setup screen itself is not in the code; backup and restore use it for its Info.
    /// </summary>
    public class ViewA3300EMeasurementSetup : IBackup<WatchA3300EMeasurementSetup, StuffA3300EMeasurementSetup>
    {
        public WatchA3300EMeasurementSetup Info { get; } = new WatchA3300EMeasurementSetup();

        public void Dispose()
        {
        }
    }
}
