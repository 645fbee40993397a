using LanvoNix.Modbus.A2300.Extensions;

namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit LED control setup, read and written as one block.
    /// Registers placed by us: 2201..2203 (3 words, one a field unless noted): [0] StatusLedEnable, [1]
    /// AlarmLedEnable, [2] Brightness.
    /// </summary>
    public sealed class BizA2300LedControlConfig : BizA2300Config<StuffA2300LedControlConfig>
    {
        public BizA2300LedControlConfig() : base(new ModbusBlob(2201, 3))
        {
        }

        public override StuffA2300LedControlConfig ConvertFrom(ushort[] b)
        {
            return new StuffA2300LedControlConfig()
            {
                StatusLedEnable = (EnableState)b[0],
                AlarmLedEnable = (EnableState)b[1],
                Brightness = b[2],
            };
        }

        public override ushort[] ConvertTo(StuffA2300LedControlConfig r)
        {
            var b = new ushort[3];
            b[0] = (ushort)r.StatusLedEnable;
            b[1] = (ushort)r.AlarmLedEnable;
            b[2] = r.Brightness;
            return b;
        }
    }
}
