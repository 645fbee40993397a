namespace LanvoNix.View.A3300E.DataBackup
{
    public class WatchA3300EDataBackupInfo : Watchable<StuffA3300EDataBackupInfo>
    {
        public XObject DeviceID { get; set; }
        public XObject HardwareVersion { get; set; }
        public XObject FirmwareVersion { get; set; }
        public XObject BootloaderVersion { get; set; }
    }
}
