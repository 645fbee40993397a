namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Peak record of a gateway module: only its identity, which is all MeasGwWatchPeak and
    /// MeasGwSubviewPeak show. No register is read for it.
    /// </summary>
    public class StuffMeasGwPeak : StuffMeasPeak
    {
        public static IEnumerable<ModbusBlockMeas> MakeWords() => Enumerable.Empty<ModbusBlockMeas>();

        public static StuffMeasGwPeak MakeStuff(ushort[] data) => new StuffMeasGwPeak();
    }
}
