using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// The setup screen itself is not in the code; backup and restore use it for its Info.
    /// </summary>
    public class ViewA3300ESerialSetup : IBackup<WatchA3300ESerialSetup, StuffA3300ESerialSetup>
    {
        public WatchA3300ESerialSetup Info { get; } = new WatchA3300ESerialSetup();

        public void Dispose()
        {
        }
    }
}
