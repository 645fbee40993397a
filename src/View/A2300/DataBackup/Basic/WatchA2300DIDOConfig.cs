using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300DIDOConfig : Watchable<StuffA2300DIDOConfig>
    {
        public XObject DI1Event { get; set; }
        public XObject DI2Event { get; set; }
        public XObject DOMode { get; set; }
        public XObject DOPolarity { get; set; }
    }
}
