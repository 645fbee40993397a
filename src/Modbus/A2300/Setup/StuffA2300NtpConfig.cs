namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit NTP setup; its registers are described at BizA2300NtpConfig.
    /// </summary>
    public class StuffA2300NtpConfig
    {
        public EnableState NtpEnable { get; set; }
        public byte[] NtpServerAddress { get; set; }
        public ushort SyncPeriod { get; set; }
    }
}
