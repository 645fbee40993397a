using LanvoNix.Modbus.A2300.Extensions;

namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit Ethernet setup, read and written as one block.
    /// Registers placed by us: 2061..2067 (7 words, one a field unless noted): [0] DhcpEnable, [1..2]
    /// IPAddress (4 bytes, high byte first), [3..4] SubnetMask (4 bytes, high byte first), [5..6]
    /// GatewayAddress (4 bytes, high byte first).
    /// </summary>
    public sealed class BizA2300NetworkConfig : BizA2300Config<StuffA2300NetworkConfig>
    {
        public BizA2300NetworkConfig() : base(new ModbusBlob(2061, 7))
        {
        }

        public override StuffA2300NetworkConfig ConvertFrom(ushort[] b)
        {
            return new StuffA2300NetworkConfig()
            {
                DhcpEnable = (EnableState)b[0],
                IPAddress = b.ToByteArray(1, 2),
                SubnetMask = b.ToByteArray(3, 2),
                GatewayAddress = b.ToByteArray(5, 2),
            };
        }

        public override ushort[] ConvertTo(StuffA2300NetworkConfig r)
        {
            var b = new ushort[7];
            b[0] = (ushort)r.DhcpEnable;
            b.SetByteArray(1, 2, r.IPAddress);
            b.SetByteArray(3, 2, r.SubnetMask);
            b.SetByteArray(5, 2, r.GatewayAddress);
            return b;
        }
    }
}
