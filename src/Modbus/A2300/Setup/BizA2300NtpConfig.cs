using LanvoNix.Modbus.A2300.Extensions;

namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit NTP setup, read and written as one block.
    /// Registers placed by us: 2101..2104 (4 words, one a field unless noted): [0] NtpEnable, [1..2]
    /// NtpServerAddress (4 bytes, high byte first), [3] SyncPeriod.
    /// </summary>
    public sealed class BizA2300NtpConfig : BizA2300Config<StuffA2300NtpConfig>
    {
        public BizA2300NtpConfig() : base(new ModbusBlob(2101, 4))
        {
        }

        public override StuffA2300NtpConfig ConvertFrom(ushort[] b)
        {
            return new StuffA2300NtpConfig()
            {
                NtpEnable = (EnableState)b[0],
                NtpServerAddress = b.ToByteArray(1, 2),
                SyncPeriod = b[3],
            };
        }

        public override ushort[] ConvertTo(StuffA2300NtpConfig r)
        {
            var b = new ushort[4];
            b[0] = (ushort)r.NtpEnable;
            b.SetByteArray(1, 2, r.NtpServerAddress);
            b[3] = r.SyncPeriod;
            return b;
        }
    }
}
