using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300UIConfig : Watchable<StuffA2300UIConfig>
    {
        public XObject BacklightOnTime { get; set; }
        public XObject BacklightBrightness { get; set; }
        public XObject BuzzerEnable { get; set; }
    }
}
