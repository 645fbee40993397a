using LanvoNix.Modbus.A2300.Extensions;

namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit DI/DO setup, read and written as one block.
    /// Registers placed by us: 2041..2044 (4 words, one a field unless noted): [0] DI1Event, [1]
    /// DI2Event, [2] DOMode, [3] DOPolarity.
    /// </summary>
    public sealed class BizA2300DIDOConfig : BizA2300Config<StuffA2300DIDOConfig>
    {
        public BizA2300DIDOConfig() : base(new ModbusBlob(2041, 4))
        {
        }

        public override StuffA2300DIDOConfig ConvertFrom(ushort[] b)
        {
            return new StuffA2300DIDOConfig()
            {
                DI1Event = (DigitalInputEvent)b[0],
                DI2Event = (DigitalInputEvent)b[1],
                DOMode = (DigitalOutputMode)b[2],
                DOPolarity = (Polarity)b[3],
            };
        }

        public override ushort[] ConvertTo(StuffA2300DIDOConfig r)
        {
            var b = new ushort[4];
            b[0] = (ushort)r.DI1Event;
            b[1] = (ushort)r.DI2Event;
            b[2] = (ushort)r.DOMode;
            b[3] = (ushort)r.DOPolarity;
            return b;
        }
    }
}
