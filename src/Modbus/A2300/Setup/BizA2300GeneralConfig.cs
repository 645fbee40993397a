using System;
using System.Linq;
using System.Text;
using LanvoNix.Modbus.A2300.Extensions;

namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit general setup, at the registers SetGeneralConfigSeparately and GetTimeOffset
    /// use: the user area in 0x2BD..0x2D0 (20 registers, 40 bytes copied in host byte order, as
    /// SetGeneralConfigSeparately writes them) and the time offset in 0x2D5. The clock at
    /// 0x2D1..0x2D4 between them is not part of the setup.
    /// </summary>
    public sealed class BizA2300GeneralConfig : BizA2300Config<StuffA2300GeneralConfig>
    {
        public BizA2300GeneralConfig() : base(new ModbusBlob(0x2BD, 20), new ModbusBlob(0x2D5, 1))
        {
        }

        public override StuffA2300GeneralConfig ConvertFrom(ushort[] b)
        {
            var bytes = new byte[40];
            Buffer.BlockCopy(b, 0, bytes, 0, 40);
            return new StuffA2300GeneralConfig()
            {
                UserArea = Encoding.ASCII.GetString(bytes).TrimEnd('\0'),
                TimeOffset = (short)b[20],
            };
        }

        public override ushort[] ConvertTo(StuffA2300GeneralConfig r)
        {
            var b = new ushort[21];
            var bytes = Encoding.ASCII.GetBytes(r.UserArea ?? string.Empty).Concat(new byte[40]).Take(40).ToArray();
            Buffer.BlockCopy(bytes, 0, b, 0, 40);
            b[20] = (ushort)r.TimeOffset;
            return b;
        }
    }
}
