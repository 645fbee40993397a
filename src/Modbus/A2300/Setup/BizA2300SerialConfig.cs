using LanvoNix.Modbus.A2300.Extensions;

namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit RS-485 setup, read and written as one block.
    /// Registers placed by us: 2081..2085 (5 words, one a field unless noted): [0] DeviceAddress,
    /// [1..2] BaudRate (high word first), [3] Parity, [4] StopBits.
    /// </summary>
    public sealed class BizA2300SerialConfig : BizA2300Config<StuffA2300SerialConfig>
    {
        public BizA2300SerialConfig() : base(new ModbusBlob(2081, 5))
        {
        }

        public override StuffA2300SerialConfig ConvertFrom(ushort[] b)
        {
            return new StuffA2300SerialConfig()
            {
                DeviceAddress = b[0],
                BaudRate = b.ToUInt32(1),
                Parity = b[3],
                StopBits = b[4],
            };
        }

        public override ushort[] ConvertTo(StuffA2300SerialConfig r)
        {
            var b = new ushort[5];
            b[0] = r.DeviceAddress;
            IDeviceEx.ToUshortArray(r.BaudRate, b, 1);
            b[3] = r.Parity;
            b[4] = r.StopBits;
            return b;
        }
    }
}
