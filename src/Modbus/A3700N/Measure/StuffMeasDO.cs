using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure
{
    /// <summary>
    /// Live values of a six-channel DO module, laid out as the DO part of the DIO and A2D4 records.
    /// Registers placed by us, as offsets in the module window (BizMeas): 0-5 logical values,
    /// 6-11 contact states, 12-17 pulse counts, one word per channel.
    /// </summary>
    public class StuffMeasDO : StuffMeas
    {
        public ushort LogicalValue1 { get; set; }
        public ushort LogicalValue2 { get; set; }
        public ushort LogicalValue3 { get; set; }
        public ushort LogicalValue4 { get; set; }
        public ushort LogicalValue5 { get; set; }
        public ushort LogicalValue6 { get; set; }
        public ContactStatus PhysicalValue1 { get; set; }
        public ContactStatus PhysicalValue2 { get; set; }
        public ContactStatus PhysicalValue3 { get; set; }
        public ContactStatus PhysicalValue4 { get; set; }
        public ContactStatus PhysicalValue5 { get; set; }
        public ContactStatus PhysicalValue6 { get; set; }
        public ushort PulseCount1 { get; set; }
        public ushort PulseCount2 { get; set; }
        public ushort PulseCount3 { get; set; }
        public ushort PulseCount4 { get; set; }
        public ushort PulseCount5 { get; set; }
        public ushort PulseCount6 { get; set; }

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 18);
        }

        /// <summary>
        /// Returns null for a null buffer or one under 600 words.
        /// </summary>
        public static StuffMeasDO MakeStuff(ushort[] buffer)
        {
            if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
                return null;

            var stuff = new StuffMeasDO();
            stuff.LogicalValue1 = buffer[0];
            stuff.LogicalValue2 = buffer[1];
            stuff.LogicalValue3 = buffer[2];
            stuff.LogicalValue4 = buffer[3];
            stuff.LogicalValue5 = buffer[4];
            stuff.LogicalValue6 = buffer[5];
            stuff.PhysicalValue1 = (ContactStatus)buffer[6];
            stuff.PhysicalValue2 = (ContactStatus)buffer[7];
            stuff.PhysicalValue3 = (ContactStatus)buffer[8];
            stuff.PhysicalValue4 = (ContactStatus)buffer[9];
            stuff.PhysicalValue5 = (ContactStatus)buffer[10];
            stuff.PhysicalValue6 = (ContactStatus)buffer[11];
            stuff.PulseCount1 = buffer[12];
            stuff.PulseCount2 = buffer[13];
            stuff.PulseCount3 = buffer[14];
            stuff.PulseCount4 = buffer[15];
            stuff.PulseCount5 = buffer[16];
            stuff.PulseCount6 = buffer[17];
            return stuff;
        }
    }
}
