/*
 * Decodes temperature peak statistics: sensor count and validity words, the maximum and minimum of
 * an outside temperature and six sensors, the timestamp of each extreme, and the temperature unit.
 * MakeWords names the blocks to fetch, and MakeStuff reads a word array indexed by those same
 * offsets. Maxima start at 2, minima at 100, maximum timestamps at 200 and minimum timestamps at
 * 300. The value for slot n, where outside is 0 and Tsen1 is 1, lies 2n words past its group
 * start.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    public class StuffMeasTempPeak : StuffMeasPeak
    {
        #region ======== MeasWord_Object ========
        /// <summary>
        /// Both words are stored raw, and MakeStuff reads all six sensor slots whatever these words
        /// say.
        /// </summary>
        public ushort NumberOfTsen { get; set; }    // Offset[   0]     // Number_Of_Tsen_Reading_Object
        public ushort TsenValidity { get; set; }    // Offset[   1]     // Tsen_Validity_Object
        #endregion


        #region ======== MeasWordParam_TemperatureMax ========
        /// <summary>
        /// The max group starts at 2, not 0, because words 0 and 1 hold the two single-word objects
        /// above.
        /// </summary>
        public float TempOutside_Max { get; set; }    // Offset[   2]
        public float Tsen1TempInside_Max { get; set; }    // Offset[   4]
        public float Tsen2TempInside_Max { get; set; }    // Offset[   6]
        public float Tsen3TempInside_Max { get; set; }    // Offset[   8]
        public float Tsen4TempInside_Max { get; set; }    // Offset[  10]
        public float Tsen5TempInside_Max { get; set; }    // Offset[  12]
        public float Tsen6TempInside_Max { get; set; }    // Offset[  14]
        #endregion

        #region ======== MeasWordParam_TemperatureMin ========
        /// <summary>
        /// Example: the Tsen3 maximum sits at 8, its minimum at 106, and their timestamps at 206
        /// and 306.
        /// </summary>
        public float TempOutside_Min { get; set; }    // Offset[ 100]
        public float Tsen1TempInside_Min { get; set; }    // Offset[ 102]
        public float Tsen2TempInside_Min { get; set; }    // Offset[ 104]
        public float Tsen3TempInside_Min { get; set; }    // Offset[ 106]
        public float Tsen4TempInside_Min { get; set; }    // Offset[ 108]
        public float Tsen5TempInside_Min { get; set; }    // Offset[ 110]
        public float Tsen6TempInside_Min { get; set; }    // Offset[ 112]
        #endregion


        #region ======== MeasWordParam_TemperatureMaxTimeStamp ========
        public uint TempOutside_Max_TimeStamp { get; set; }    // Offset[ 200]
        public uint Tsen1TempInside_Max_TimeStamp { get; set; }    // Offset[ 202]
        public uint Tsen2TempInside_Max_TimeStamp { get; set; }    // Offset[ 204]
        public uint Tsen3TempInside_Max_TimeStamp { get; set; }    // Offset[ 206]
        public uint Tsen4TempInside_Max_TimeStamp { get; set; }    // Offset[ 208]
        public uint Tsen5TempInside_Max_TimeStamp { get; set; }    // Offset[ 210]
        public uint Tsen6TempInside_Max_TimeStamp { get; set; }    // Offset[ 212]
        #endregion

        #region ======== MeasWordParam_TemperatureMinTimeStamp ========
        public uint TempOutside_Min_TimeStamp { get; set; }    // Offset[ 300]
        public uint Tsen1TempInside_Min_TimeStamp { get; set; }    // Offset[ 302]
        public uint Tsen2TempInside_Min_TimeStamp { get; set; }    // Offset[ 304]
        public uint Tsen3TempInside_Min_TimeStamp { get; set; }    // Offset[ 306]
        public uint Tsen4TempInside_Min_TimeStamp { get; set; }    // Offset[ 308]
        public uint Tsen5TempInside_Min_TimeStamp { get; set; }    // Offset[ 310]
        public uint Tsen6TempInside_Min_TimeStamp { get; set; }    // Offset[ 312]
        #endregion


        /// <summary>
        /// Read from word 491, the only value outside the four groups, and cast directly from the
        /// raw word.
        /// </summary>
        public TempUnit TempUnit { get; set; }                     // Offset[ 491]   // Temp_Unit_Object


        #region ======== ParameterBinder ========

        /// <summary>
        /// Yields five blocks, 59 words in all. The 16 words from offset 0 cover the two single
        /// words plus seven floats. Three 14-word blocks hold seven two-word values each, and the
        /// last block is the single unit word.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            //  MeasWord			                     Offset   Word_Size  Length  Inner_Length  
            //  Number_Of_Tsen_Reading_Object        0x00     1
            //  Tsen_Validity_Object                 0x01     1
            //  ------               TemperatureMax      0x02     14         28      14
            //  ------               TemperatureMin      0x64     14         28      14

            yield return new ModbusBlockMeas(0, 16);
            // The minima need only 14 words because no count or validity words come before them.
            yield return new ModbusBlockMeas(100, 14);


            //  ------               TemperatureMaxTimeStamp 0x0C8   14     28      14
            //  ------               TemperatureMinTimeStamp 0x12C   14     28      14

            yield return new ModbusBlockMeas(200, 14);
            // The timestamp blocks sit 100 words apart like the value groups, so each max
            // timestamp lies 198 words after its value and each min timestamp 200 words after.
            yield return new ModbusBlockMeas(300, 14);


            //  Temp_Unit_Object                     0x01EB   1      


            yield return new ModbusBlockMeas(491, 1);
        }


        /// <summary>
        /// Returns null when data is null or shorter than 500 words. Because data is indexed by
        /// absolute offset, a packed array of only the 59 requested words fails this check.
        /// IsConnected keeps its true default.
        /// </summary>
        public static StuffMeasTempPeak MakeStuff(ushort[] data)
        {
            if (data == null || data.Length < 500) return null;

            var stuff = new StuffMeasTempPeak();

            // Words 0 and 1 are single ushorts, so they are read directly rather than through
            // ToFloat.
            stuff.NumberOfTsen = data[0];
            stuff.TsenValidity = data[1];

            stuff.TempOutside_Max = data.ToFloat(2);
            stuff.Tsen1TempInside_Max = data.ToFloat(4);
            stuff.Tsen2TempInside_Max = data.ToFloat(6);
            stuff.Tsen3TempInside_Max = data.ToFloat(8);
            stuff.Tsen4TempInside_Max = data.ToFloat(10);
            stuff.Tsen5TempInside_Max = data.ToFloat(12);
            stuff.Tsen6TempInside_Max = data.ToFloat(14);

            stuff.TempOutside_Min = data.ToFloat(100);
            stuff.Tsen1TempInside_Min = data.ToFloat(102);
            stuff.Tsen2TempInside_Min = data.ToFloat(104);
            stuff.Tsen3TempInside_Min = data.ToFloat(106);
            stuff.Tsen4TempInside_Min = data.ToFloat(108);
            stuff.Tsen5TempInside_Min = data.ToFloat(110);
            stuff.Tsen6TempInside_Min = data.ToFloat(112);

            // Timestamps stay raw uint32 values.
            stuff.TempOutside_Max_TimeStamp = data.ToUInt32(200);
            stuff.Tsen1TempInside_Max_TimeStamp = data.ToUInt32(202);
            stuff.Tsen2TempInside_Max_TimeStamp = data.ToUInt32(204);
            stuff.Tsen3TempInside_Max_TimeStamp = data.ToUInt32(206);
            stuff.Tsen4TempInside_Max_TimeStamp = data.ToUInt32(208);
            stuff.Tsen5TempInside_Max_TimeStamp = data.ToUInt32(210);
            stuff.Tsen6TempInside_Max_TimeStamp = data.ToUInt32(212);

            stuff.TempOutside_Min_TimeStamp = data.ToUInt32(300);
            stuff.Tsen1TempInside_Min_TimeStamp = data.ToUInt32(302);
            stuff.Tsen2TempInside_Min_TimeStamp = data.ToUInt32(304);
            stuff.Tsen3TempInside_Min_TimeStamp = data.ToUInt32(306);
            stuff.Tsen4TempInside_Min_TimeStamp = data.ToUInt32(308);
            stuff.Tsen5TempInside_Min_TimeStamp = data.ToUInt32(310);
            stuff.Tsen6TempInside_Min_TimeStamp = data.ToUInt32(312);

            // The highest word read is 491, and a value with no named TempUnit member is kept as
            // its number.
            stuff.TempUnit = (TempUnit)data[491];

            return stuff;
        }

        #endregion
    }
}
