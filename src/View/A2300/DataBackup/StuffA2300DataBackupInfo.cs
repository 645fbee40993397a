namespace LanvoNix.View.A2300.DataBackup
{
    public class StuffA2300DataBackupInfo
    {
        public ushort HardwareVersion { get; set; }
        public ushort ApplicationVersion { get; set; }
        public ushort FirmwareVersion { get; set; }
        public ushort KernelVersion { get; set; }
        public byte[] IPAddressBytes { get; set; }
    }
}
