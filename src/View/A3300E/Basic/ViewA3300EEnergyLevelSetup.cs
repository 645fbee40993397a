using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// The setup screen itself is not in the code; backup and restore use it for its Info.
    /// </summary>
    public class ViewA3300EEnergyLevelSetup : IBackup<WatchA3300EEnergyLevelSetup, StuffA3300EEnergyLevelSetup>
    {
        public WatchA3300EEnergyLevelSetup Info { get; } = new WatchA3300EEnergyLevelSetup();

        public void Dispose()
        {
        }
    }
}
