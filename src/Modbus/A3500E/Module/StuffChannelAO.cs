using LanvoNix.Modbus.A3700N;

namespace LanvoNix.Modbus.A3500E.Module
{
    public class StuffChannelAO
    {
        public int ChannelID { get; set; }

        public AnalogOutputParam MeasuredParam { get; set; }

        public AnalogType Type { get; set; }

        public float HighValue { get; set; }

        public float LowValue { get; set; }

        public AnalogOutputModuleID ModuleID { get; set; }

        public AnalogOutputModuleType ModuleType { get; set; }

        public ushort DataOffset { get; set; }

        public AnalogOutputDataType DataType { get; set; }
    }
}
