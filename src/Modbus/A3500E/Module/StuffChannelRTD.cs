using LanvoNix.Modbus.A3700N;

namespace LanvoNix.Modbus.A3500E.Module
{
    public class StuffChannelRTD
    {
        public int ChannelID { get; set; }

        public EnableState WireOpenEvent { get; set; }

        public WiringRTD WireType { get; set; }
    }
}
