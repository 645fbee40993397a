using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300GeneralConfig : Watchable<StuffA2300GeneralConfig>
    {
        public XObject UserArea { get; set; }
        public XObject TimeOffset { get; set; }
    }
}
