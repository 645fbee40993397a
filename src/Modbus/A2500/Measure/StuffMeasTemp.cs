// [TEMP] [3][4][4-1] 측정 데이터
// 입력부 – 온습도 측정 정보
using LanvoNix.Main.Meas;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Holds an outside temperature, six sensor slots each with a validity word, an inside
    /// temperature and a difference, six digital input/output words and a temperature unit.
    /// Everything is decoded by MakeStuff from a 500-word buffer.
    /// </summary>
    public class StuffMeasTemp : StuffMeas
    {
        public float TempOutside { get; set; }

        public ushort NumberOfTsen { get; set; }
        public ushort Tsen1Validity { get; set; }
        public float Tsen1TempInside { get; set; }
        public float Tsen1TempDiff { get; set; }
        public ushort Tsen2Validity { get; set; }
        public float Tsen2TempInside { get; set; }
        public float Tsen2TempDiff { get; set; }
        public ushort Tsen3Validity { get; set; }
        public float Tsen3TempInside { get; set; }
        public float Tsen3TempDiff { get; set; }
        public ushort Tsen4Validity { get; set; }
        public float Tsen4TempInside { get; set; }
        public float Tsen4TempDiff { get; set; }
        public ushort Tsen5Validity { get; set; }
        public float Tsen5TempInside { get; set; }
        public float Tsen5TempDiff { get; set; }
        public ushort Tsen6Validity { get; set; }
        public float Tsen6TempInside { get; set; }
        public float Tsen6TempDiff { get; set; }

        public ushort DIState { get; set; }
        public ushort DIOnHold { get; set; }
        public ushort DIOffHold { get; set; }
        public ushort DINumberOfPulse { get; set; }
        public ushort DOState { get; set; }
        public ushort DONumberOfPulse { get; set; }

        public TempUnit TempUnit { get; set; }

        /// <summary>
        /// Block 0 with 70 words covers every offset from 0 to 69 that MakeStuff reads. The unit
        /// sits alone at word 491, so it gets a one-word block.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 70);
            yield return new ModbusBlockMeas(491, 1);

        }

        /// <summary>
        /// Returns null for a null buffer or one under 500 words. That floor also covers the unit
        /// read at 491.
        /// </summary>
        public static StuffMeasTemp MakeStuff(ushort[] buffer)
        {
            if ((buffer == null) || (buffer.Length < 500))
            {
               
                return null;
            }
            var stuff = new StuffMeasTemp();

            stuff.TempOutside = buffer.ToFloat(0);

            // All six sensor slots are decoded regardless of this count.
            stuff.NumberOfTsen = buffer[2];
            // Sensor slots repeat every 10 words: validity at 4+10k, inside temperature at 6+10k,
            // difference at 8+10k. Sensor 3 (k=2) therefore reads 24, 26 and 28, and the last two
            // words of each slot are skipped.
            stuff.Tsen1Validity = buffer[4];
            stuff.Tsen1TempInside = buffer.ToFloat(6);
            stuff.Tsen1TempDiff = buffer.ToFloat(8);
            stuff.Tsen2Validity = buffer[14];
            stuff.Tsen2TempInside = buffer.ToFloat(16);
            stuff.Tsen2TempDiff = buffer.ToFloat(18);
            stuff.Tsen3Validity = buffer[24];
            stuff.Tsen3TempInside = buffer.ToFloat(26);
            stuff.Tsen3TempDiff = buffer.ToFloat(28);
            stuff.Tsen4Validity = buffer[34];
            stuff.Tsen4TempInside = buffer.ToFloat(36);
            stuff.Tsen4TempDiff = buffer.ToFloat(38);
            stuff.Tsen5Validity = buffer[44];
            stuff.Tsen5TempInside = buffer.ToFloat(46);
            stuff.Tsen5TempDiff = buffer.ToFloat(48);
            stuff.Tsen6Validity = buffer[54];
            stuff.Tsen6TempInside = buffer.ToFloat(56);
            stuff.Tsen6TempDiff = buffer.ToFloat(58);

            // Words 64–69 are each taken as one raw word, not as a two-word float.
            stuff.DIState= buffer[64];
            stuff.DIOnHold= buffer[65];
            stuff.DIOffHold = buffer[66];
            stuff.DINumberOfPulse = buffer[67];
            stuff.DOState = buffer[68];
            stuff.DONumberOfPulse = buffer[69];

            // The raw word is cast straight to TempUnit with no range check, so an undefined
            // number passes through as is.
            stuff.TempUnit = (TempUnit)buffer[491];

            return stuff;
        }
    }
}
