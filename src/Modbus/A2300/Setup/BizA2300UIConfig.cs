using LanvoNix.Modbus.A2300.Extensions;

namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit user interface setup, read and written as one block.
    /// Registers placed by us: 2121..2123 (3 words, one a field unless noted): [0] BacklightOnTime, [1]
    /// BacklightBrightness, [2] BuzzerEnable.
    /// </summary>
    public sealed class BizA2300UIConfig : BizA2300Config<StuffA2300UIConfig>
    {
        public BizA2300UIConfig() : base(new ModbusBlob(2121, 3))
        {
        }

        public override StuffA2300UIConfig ConvertFrom(ushort[] b)
        {
            return new StuffA2300UIConfig()
            {
                BacklightOnTime = b[0],
                BacklightBrightness = b[1],
                BuzzerEnable = (EnableState)b[2],
            };
        }

        public override ushort[] ConvertTo(StuffA2300UIConfig r)
        {
            var b = new ushort[3];
            b[0] = r.BacklightOnTime;
            b[1] = r.BacklightBrightness;
            b[2] = (ushort)r.BuzzerEnable;
            return b;
        }
    }
}
