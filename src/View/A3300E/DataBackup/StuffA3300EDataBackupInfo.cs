namespace LanvoNix.View.A3300E.DataBackup
{
    public class StuffA3300EDataBackupInfo
    {
        public byte DeviceID { get; set; }
        public ushort HardwareVersion { get; set; }
        public ushort FirmwareVersion { get; set; }
        public ushort BootloaderVersion { get; set; }
    }
}
