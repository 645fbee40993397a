using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// The fields of StuffA3300EEnergyLevelSetup, named and ordered for the backup comparison.
    /// </summary>
    public class WatchA3300EEnergyLevelSetup : Watchable<StuffA3300EEnergyLevelSetup>
    {
        public XObject Level1 { get; set; }
        public XObject Level2 { get; set; }
        public XObject Level3 { get; set; }

        public WatchA3300EEnergyLevelSetup()
        {
            Level1.Alias = "Level 1";
            Level1.DisplayIndex = 1;
            Level2.Alias = "Level 2";
            Level2.DisplayIndex = 2;
            Level3.Alias = "Level 3";
            Level3.DisplayIndex = 3;
        }
    }
}
