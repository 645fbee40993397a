using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure
{
    /// <summary>
    /// Live values of a TEMP module and its up to six sensors.
    /// Registers placed by us, as offsets in the module window (BizMeas): 0 sensor count,
    /// 1-6 validity of sensors 1 to 6, 7-18 temperatures 1 to 6 (float, high word first).
    /// Unit is not in the window: A3700NMeasure sets it from the temperature unit register 3023.
    /// </summary>
    public class StuffMeasTEMP : StuffMeas
    {
        public ushort TsenCount { get; set; }

        public TsenValidity Validity1 { get; set; }
        public TsenValidity Validity2 { get; set; }
        public TsenValidity Validity3 { get; set; }
        public TsenValidity Validity4 { get; set; }
        public TsenValidity Validity5 { get; set; }
        public TsenValidity Validity6 { get; set; }

        public float Temperature1 { get; set; }
        public float Temperature2 { get; set; }
        public float Temperature3 { get; set; }
        public float Temperature4 { get; set; }
        public float Temperature5 { get; set; }
        public float Temperature6 { get; set; }

        public TempUnit Unit { get; set; }

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 19);
        }

        /// <summary>
        /// Returns null for a null buffer or one under 600 words. Unit is not set here.
        /// </summary>
        public static StuffMeasTEMP MakeStuff(ushort[] buffer)
        {
            if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
                return null;

            var stuff = new StuffMeasTEMP();
            stuff.TsenCount = buffer[0];
            stuff.Validity1 = (TsenValidity)buffer[1];
            stuff.Validity2 = (TsenValidity)buffer[2];
            stuff.Validity3 = (TsenValidity)buffer[3];
            stuff.Validity4 = (TsenValidity)buffer[4];
            stuff.Validity5 = (TsenValidity)buffer[5];
            stuff.Validity6 = (TsenValidity)buffer[6];
            stuff.Temperature1 = buffer.ToFloat(7);
            stuff.Temperature2 = buffer.ToFloat(9);
            stuff.Temperature3 = buffer.ToFloat(11);
            stuff.Temperature4 = buffer.ToFloat(13);
            stuff.Temperature5 = buffer.ToFloat(15);
            stuff.Temperature6 = buffer.ToFloat(17);
            return stuff;
        }
    }
}
