using LanvoNix.Modbus.A3700N;

namespace LanvoNix.Modbus.A3500E.Module
{
    public class StuffChannelDI
    {
        public int ChannelID { get; set; }

        public Polarity Polarity { get; set; }

        public ushort MinPulseWidth { get; set; }
    }
}
