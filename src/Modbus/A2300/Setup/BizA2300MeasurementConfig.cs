using LanvoNix.Modbus.A2300.Extensions;

namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit measurement setup, read and written as one block.
    /// Registers placed by us: 2001..2006 (6 words, one a field unless noted): [0] WiringMode, [1..2]
    /// NominalVoltage (float, high word first), [3] NominalFrequency, [4] CollectionPerSecond, [5]
    /// ZctMeasurement.
    /// </summary>
    public sealed class BizA2300MeasurementConfig : BizA2300Config<StuffA2300MeasurementConfig>
    {
        public BizA2300MeasurementConfig() : base(new ModbusBlob(2001, 6))
        {
        }

        public override StuffA2300MeasurementConfig ConvertFrom(ushort[] b)
        {
            return new StuffA2300MeasurementConfig()
            {
                WiringMode = (WiringMode)b[0],
                NominalVoltage = b.ToFloat(1),
                NominalFrequency = b[3],
                CollectionPerSecond = b[4],
                ZctMeasurement = (ZctMeasurementMethod)b[5],
            };
        }

        public override ushort[] ConvertTo(StuffA2300MeasurementConfig r)
        {
            var b = new ushort[6];
            b[0] = (ushort)r.WiringMode;
            IDeviceEx.ToUshortArray(r.NominalVoltage, b, 1);
            b[3] = r.NominalFrequency;
            b[4] = r.CollectionPerSecond;
            b[5] = (ushort)r.ZctMeasurement;
            return b;
        }
    }
}
