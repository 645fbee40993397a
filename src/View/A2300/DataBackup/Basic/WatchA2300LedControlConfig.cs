using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300LedControlConfig : Watchable<StuffA2300LedControlConfig>
    {
        public XObject StatusLedEnable { get; set; }
        public XObject AlarmLedEnable { get; set; }
        public XObject Brightness { get; set; }
    }
}
