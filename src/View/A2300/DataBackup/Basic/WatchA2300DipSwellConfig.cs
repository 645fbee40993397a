using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300DipSwellConfig : Watchable<StuffA2300DipSwellConfig>
    {
        public XObject DipEnable { get; set; }
        public XObject DipThreshold { get; set; }
        public XObject SwellEnable { get; set; }
        public XObject SwellThreshold { get; set; }
        public XObject Hysteresis { get; set; }
    }
}
