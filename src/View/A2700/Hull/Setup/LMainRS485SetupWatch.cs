using LanvoNix.Modbus.A2700.Hull.Setup;

namespace LanvoNix.View.A2700.Hull.Setup
{
    public class LMainRS485SetupWatch : Watchable<StuffLMainModbusSerialSetup>
    {
        public XObject DeviceAddr { get; set; }
        public XObject BaudRate { get; set; }
        public XObject Parity { get; set; }
        public XObject StopBits { get; set; }
    }
}
