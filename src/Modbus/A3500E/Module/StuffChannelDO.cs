using LanvoNix.Modbus.A3700N;

namespace LanvoNix.Modbus.A3500E.Module
{
    public class StuffChannelDO
    {
        public int ChannelID { get; set; }

        public Polarity Polarity { get; set; }

        public TypeDO3500E Type { get; set; }

        public ushort Period { get; set; }

        public ushort OnTime { get; set; }

        public EnergyParameter EnergyParameter { get; set; }

        public uint EnergyScale { get; set; }

        public ushort MaxCommand { get; set; }

        public ushort CountLimit { get; set; }

        public EnableState InterruptEnable { get; set; }

        public ushort HoldTime { get; set; }

        public HoldModeDO HoldMode { get; set; }
    }
}
