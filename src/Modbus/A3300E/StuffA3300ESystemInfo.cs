namespace LanvoNix.Modbus.A3300E
{
    public class StuffA3300ESystemInfo
    {
        public ushort HardwareVersion { get; set; }
        public ushort FirmwareVersion { get; set; }
        public ushort BootloaderVersion { get; set; }
    }
}
