namespace LanvoNix.Modbus.A2700.Main
{
    /// <summary>
    /// NTP setup of the incoming unit: server address (4 bytes), sync mode, period (s) and max
    /// drift (ms).
    /// </summary>
    public class StuffMainNtpSetup
    {
        public byte[] NtpServer { get; set; } = new byte[4];

        public NtpSyncMode NtpSyncMode { get; set; }

        public ushort NtpSyncPeriod { get; set; }

        public ushort NtpSyncMaxDrift { get; set; }
    }
}
