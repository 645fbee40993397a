using LanvoNix.Modbus.A2300.Extensions;

namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit summer time setup, read and written as one block.
    /// Registers placed by us: 2181..2188 (8 words, one a field unless noted): [0] SummerTimeEnable,
    /// [1] StartMonth, [2] StartDay, [3] StartHour, [4] EndMonth, [5] EndDay, [6] EndHour, [7]
    /// OffsetMinutes.
    /// </summary>
    public sealed class BizA2300SummerTimeConfig : BizA2300Config<StuffA2300SummerTimeConfig>
    {
        public BizA2300SummerTimeConfig() : base(new ModbusBlob(2181, 8))
        {
        }

        public override StuffA2300SummerTimeConfig ConvertFrom(ushort[] b)
        {
            return new StuffA2300SummerTimeConfig()
            {
                SummerTimeEnable = (EnableState)b[0],
                StartMonth = b[1],
                StartDay = b[2],
                StartHour = b[3],
                EndMonth = b[4],
                EndDay = b[5],
                EndHour = b[6],
                OffsetMinutes = b[7],
            };
        }

        public override ushort[] ConvertTo(StuffA2300SummerTimeConfig r)
        {
            var b = new ushort[8];
            b[0] = (ushort)r.SummerTimeEnable;
            b[1] = r.StartMonth;
            b[2] = r.StartDay;
            b[3] = r.StartHour;
            b[4] = r.EndMonth;
            b[5] = r.EndDay;
            b[6] = r.EndHour;
            b[7] = r.OffsetMinutes;
            return b;
        }
    }
}
