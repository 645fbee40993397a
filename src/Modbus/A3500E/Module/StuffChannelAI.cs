using LanvoNix.Modbus.A3700N;

namespace LanvoNix.Modbus.A3500E.Module
{
    public class StuffChannelAI
    {
        public int ChannelID { get; set; }

        public AnalogType AnalogType { get; set; }

        public float HighValue { get; set; }

        public float LowValue { get; set; }

        public AverageSize AverageSize { get; set; }

        public SignType2 Sign { get; set; }
    }
}
