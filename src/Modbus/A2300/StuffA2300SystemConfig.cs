namespace LanvoNix.Modbus.A2300
{
    public class StuffA2300SystemConfig
    {
        public SystemPowerType PowerType { get; set; }
        public short PcbRevision { get; set; }
        public EnableState Inverter { get; set; }
    }
}
