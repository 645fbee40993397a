using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300SerialConfig : Watchable<StuffA2300SerialConfig>
    {
        public XObject DeviceAddress { get; set; }
        public XObject BaudRate { get; set; }
        public XObject Parity { get; set; }
        public XObject StopBits { get; set; }
    }
}
