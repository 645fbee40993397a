using LanvoNix.Modbus.A3700N;

namespace LanvoNix.Modbus.A3500E.Module
{
    public class StuffSenseRTD
    {
        public SenseType Type { get; set; }
    }
}
