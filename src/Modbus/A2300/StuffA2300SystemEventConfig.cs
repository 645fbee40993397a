namespace LanvoNix.Modbus.A2300
{
    public class StuffA2300SystemEventConfig
    {
        public SystemLogType LogOfConnection { get; set; }
    }
}
