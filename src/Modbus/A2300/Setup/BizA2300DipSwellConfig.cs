using LanvoNix.Modbus.A2300.Extensions;

namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit dip/swell setup, read and written as one block.
    /// Registers placed by us: 2141..2145 (5 words, one a field unless noted): [0] DipEnable, [1]
    /// DipThreshold, [2] SwellEnable, [3] SwellThreshold, [4] Hysteresis.
    /// </summary>
    public sealed class BizA2300DipSwellConfig : BizA2300Config<StuffA2300DipSwellConfig>
    {
        public BizA2300DipSwellConfig() : base(new ModbusBlob(2141, 5))
        {
        }

        public override StuffA2300DipSwellConfig ConvertFrom(ushort[] b)
        {
            return new StuffA2300DipSwellConfig()
            {
                DipEnable = (EnableState)b[0],
                DipThreshold = b[1],
                SwellEnable = (EnableState)b[2],
                SwellThreshold = b[3],
                Hysteresis = b[4],
            };
        }

        public override ushort[] ConvertTo(StuffA2300DipSwellConfig r)
        {
            var b = new ushort[5];
            b[0] = (ushort)r.DipEnable;
            b[1] = r.DipThreshold;
            b[2] = (ushort)r.SwellEnable;
            b[3] = r.SwellThreshold;
            b[4] = r.Hysteresis;
            return b;
        }
    }
}
