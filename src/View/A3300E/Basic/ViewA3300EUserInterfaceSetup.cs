using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// The setup screen itself is not in the code; backup and restore use it for its Info.
    /// </summary>
    public class ViewA3300EUserInterfaceSetup : IBackup<WatchA3300EUserInterfaceSetup, StuffA3300EUserInterfaceSetup>
    {
        public WatchA3300EUserInterfaceSetup Info { get; } = new WatchA3300EUserInterfaceSetup();

        public void Dispose()
        {
        }
    }
}
