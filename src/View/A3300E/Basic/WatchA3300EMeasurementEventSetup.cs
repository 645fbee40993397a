using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// The fields of StuffA3300EMeasurementEventSetup, named and ordered for the backup comparison.
    /// </summary>
    public class WatchA3300EMeasurementEventSetup : Watchable<StuffA3300EMeasurementEventSetup>
    {
        public XObject EventEnable { get; set; }
        public XObject OverVoltageLevel { get; set; }
        public XObject UnderVoltageLevel { get; set; }
        public XObject OverCurrentLevel { get; set; }
        public XObject EventDelay { get; set; }

        public WatchA3300EMeasurementEventSetup()
        {
            EventEnable.Alias = "Event Enable";
            EventEnable.DisplayIndex = 1;
            OverVoltageLevel.Alias = "Over Voltage Level";
            OverVoltageLevel.DisplayIndex = 2;
            UnderVoltageLevel.Alias = "Under Voltage Level";
            UnderVoltageLevel.DisplayIndex = 3;
            OverCurrentLevel.Alias = "Over Current Level";
            OverCurrentLevel.DisplayIndex = 4;
            EventDelay.Alias = "Event Delay";
            EventDelay.DisplayIndex = 5;
        }
    }
}
