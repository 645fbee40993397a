namespace LanvoNix.View.A3700.DataBackup
{
    /// <summary>
    /// The address and versions shown at the top of the backup screen.
    /// </summary>
    public class StuffDataBackupInfo
    {
        public byte[] IPAddressBytes { get; set; }
        public ushort HardwareVersion { get; set; }
        public ushort ApplicationVersion { get; set; }
        public ushort FirmwareVersion { get; set; }
        public ushort KernelVersion { get; set; }
    }
}
