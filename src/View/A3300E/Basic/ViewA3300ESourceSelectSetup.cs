using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// The setup screen itself is not in the code; backup and restore use it for its Info.
    /// </summary>
    public class ViewA3300ESourceSelectSetup : IBackup<WatchA3300ESourceSelectSetup, StuffA3300ESourceSelectSetup>
    {
        public WatchA3300ESourceSelectSetup Info { get; } = new WatchA3300ESourceSelectSetup();

        public void Dispose()
        {
        }
    }
}
