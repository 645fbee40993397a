using LanvoNix.Modbus.A2300.Extensions;

namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit event setup, read and written as one block.
    /// Registers placed by us: 2161..2164 (4 words, one a field unless noted): [0] CurrentEventEnable,
    /// [1] CurrentEventThreshold, [2] DemandCurrentEventEnable, [3] DemandCurrentEventThreshold.
    /// </summary>
    public sealed class BizA2300EventConfig : BizA2300Config<StuffA2300EventConfig>
    {
        public BizA2300EventConfig() : base(new ModbusBlob(2161, 4))
        {
        }

        public override StuffA2300EventConfig ConvertFrom(ushort[] b)
        {
            return new StuffA2300EventConfig()
            {
                CurrentEventEnable = (EnableState)b[0],
                CurrentEventThreshold = b[1],
                DemandCurrentEventEnable = (EnableState)b[2],
                DemandCurrentEventThreshold = b[3],
            };
        }

        public override ushort[] ConvertTo(StuffA2300EventConfig r)
        {
            var b = new ushort[4];
            b[0] = (ushort)r.CurrentEventEnable;
            b[1] = r.CurrentEventThreshold;
            b[2] = (ushort)r.DemandCurrentEventEnable;
            b[3] = r.DemandCurrentEventThreshold;
            return b;
        }
    }
}
