namespace LanvoNix.View.A3700.DataBackup
{
    public class WatchDataBackupInfo : Watchable<StuffDataBackupInfo>
    {
        public XObject IPAddressBytes { get; set; }
        public XObject HardwareVersion { get; set; }
        public XObject ApplicationVersion { get; set; }
        public XObject FirmwareVersion { get; set; }
        public XObject KernelVersion { get; set; }
    }
}
