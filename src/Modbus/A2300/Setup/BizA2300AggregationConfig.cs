using LanvoNix.Modbus.A2300.Extensions;

namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit aggregation setup, read and written as one block.
    /// Registers placed by us: 2021..2030 (10 words, one a field unless noted): [0..1]
    /// Aggregation11Interval (high word first), [2..3] Aggregation12Interval (high word first), [4..5]
    /// Aggregation13Interval (high word first), [6..7] Aggregation14Interval (high word first), [8..9]
    /// Aggregation15Interval (high word first).
    /// </summary>
    public sealed class BizA2300AggregationConfig : BizA2300Config<StuffA2300AggregationConfig>
    {
        public BizA2300AggregationConfig() : base(new ModbusBlob(2021, 10))
        {
        }

        public override StuffA2300AggregationConfig ConvertFrom(ushort[] b)
        {
            return new StuffA2300AggregationConfig()
            {
                Aggregation11Interval = b.ToUInt32(0),
                Aggregation12Interval = b.ToUInt32(2),
                Aggregation13Interval = b.ToUInt32(4),
                Aggregation14Interval = b.ToUInt32(6),
                Aggregation15Interval = b.ToUInt32(8),
            };
        }

        public override ushort[] ConvertTo(StuffA2300AggregationConfig r)
        {
            var b = new ushort[10];
            IDeviceEx.ToUshortArray(r.Aggregation11Interval, b, 0);
            IDeviceEx.ToUshortArray(r.Aggregation12Interval, b, 2);
            IDeviceEx.ToUshortArray(r.Aggregation13Interval, b, 4);
            IDeviceEx.ToUshortArray(r.Aggregation14Interval, b, 6);
            IDeviceEx.ToUshortArray(r.Aggregation15Interval, b, 8);
            return b;
        }
    }
}
