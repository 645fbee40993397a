using LanvoNix.Modbus.A2500.Main;

namespace LanvoNix.Modbus.SharedV2
{
    public class SharedDataA3700N
    {
        public string IPAddress { get; set; }
        public ITimeConverter TimeConverter { get; set; }
    }
}
