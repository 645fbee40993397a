namespace LanvoNix.Modbus.A2300
{
    public class StuffA2300SubunitInfo
    {
        public ushort SubunitType { get; set; }
        public uint SerialNumber { get; set; }
        public ushort HardwareRevision { get; set; }
        public ushort FirmwareVersion { get; set; }
        public ushort BootloaderVersion { get; set; }
        public ushort ProductCode { get; set; }
        public ushort SubunitID { get; set; }
    }
}
