using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300EventConfig : Watchable<StuffA2300EventConfig>
    {
        public XObject CurrentEventEnable { get; set; }
        public XObject CurrentEventThreshold { get; set; }
        public XObject DemandCurrentEventEnable { get; set; }
        public XObject DemandCurrentEventThreshold { get; set; }
    }
}
