namespace LanvoNix.Modbus.A2300
{
    public class StuffA2300TsenInfo
    {
        public ushort TsenID { get; set; }
        public ushort InternalID { get; set; }
        public ushort ApplicationVersion { get; set; }
        public ushort BootloaderVersion { get; set; }
        public ushort HardwareVersion { get; set; }
        public ushort PcbVersion { get; set; }
        public OperatingStateTsen OperatingState { get; set; }
        public ushort SubunitID { get; set; }
        public string SerialNumber { get; set; }
    }
}
