/*
 * Decodes peak statistics, meaning maxima and minima, for three DC voltage channels and their
 * average. MakeWords lists the register blocks to fetch. MakeStuff reads a word array indexed by
 * those same offsets into float values and uint32 timestamps. Each channel uses a 160-word stride:
 * maxima at the base, minima at base+50, maximum timestamps at base+80 and minimum timestamps at
 * base+130. The averages follow the three channels. Wiring mode is not in this data and is set
 * separately through SetWiringValue.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.A2500.Main;

namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    public class StuffMeasMcuDcPeak : StuffMeasPeak
    {
        #region ======== VDC1 ========
        /// <summary>
        /// DC1 has base 0, and DC2 and DC3 repeat this layout at 160 and 320. Each value spans two
        /// words, hence the step of 2 within a group.
        /// </summary>
        public float VDC1_Max { get; set; }    // Offset[   0]
        public float VRms1_Max { get; set; }    // Offset[   2]
        public float VRipple1_Max { get; set; }    // Offset[   4]

        public float VDC1_Min { get; set; }    // Offset[  50]
        public float VRms1_Min { get; set; }    // Offset[  52]
        public float VRipple1_Min { get; set; }    // Offset[  54]
        #endregion


        #region ======== VDC1 Timestamp ========
        /// <summary>
        /// Each timestamp lies 80 words after the value it belongs to; for example, VRms1_Max is at
        /// 2 and its timestamp at 82.
        /// </summary>
        public uint VDC1_Max_TimeStamp { get; set; }    // Offset[  80]
        public uint VRms1_Max_TimeStamp { get; set; }    // Offset[  82]
        public uint VRipple1_Max_TimeStamp { get; set; }    // Offset[  84]

        public uint VDC1_Min_TimeStamp { get; set; }    // Offset[ 130]
        public uint VRms1_Min_TimeStamp { get; set; }    // Offset[ 132]
        public uint VRipple1_Min_TimeStamp { get; set; }    // Offset[ 134]
        #endregion


        #region ======== VDC2 ========
        public float VDC2_Max { get; set; }    // Offset[ 160]
        public float VRms2_Max { get; set; }    // Offset[ 162]
        public float VRipple2_Max { get; set; }    // Offset[ 164]

        public float VDC2_Min { get; set; }    // Offset[ 210]
        public float VRms2_Min { get; set; }    // Offset[ 212]
        public float VRipple2_Min { get; set; }    // Offset[ 214]
        #endregion


        #region ======== VDC2 Timestamp ========
        public uint VDC2_Max_TimeStamp { get; set; }    // Offset[ 240]
        public uint VRms2_Max_TimeStamp { get; set; }    // Offset[ 242]
        public uint VRipple2_Max_TimeStamp { get; set; }    // Offset[ 244]

        public uint VDC2_Min_TimeStamp { get; set; }    // Offset[ 290]
        public uint VRms2_Min_TimeStamp { get; set; }    // Offset[ 292]
        public uint VRipple2_Min_TimeStamp { get; set; }    // Offset[ 294]
        #endregion


        #region ======== VDC3 ========
        public float VDC3_Max { get; set; }    // Offset[ 320]
        public float VRms3_Max { get; set; }    // Offset[ 322]
        public float VRipple3_Max { get; set; }    // Offset[ 324]

        public float VDC3_Min { get; set; }    // Offset[ 370]
        public float VRms3_Min { get; set; }    // Offset[ 372]
        public float VRipple3_Min { get; set; }    // Offset[ 374]
        #endregion


        #region ======== VDC3 Timestamp ========
        public uint VDC3_Max_TimeStamp { get; set; }    // Offset[ 400]
        public uint VRms3_Max_TimeStamp { get; set; }    // Offset[ 402]
        public uint VRipple3_Max_TimeStamp { get; set; }    // Offset[ 404]

        public uint VDC3_Min_TimeStamp { get; set; }    // Offset[ 450]
        public uint VRms3_Min_TimeStamp { get; set; }    // Offset[ 452]
        public uint VRipple3_Min_TimeStamp { get; set; }    // Offset[ 454]
        #endregion


        #region ======== Average ========
        /// <summary>
        /// The max and min averages share one 8-word block, unlike the channels, whose max and min
        /// groups are 50 words apart.
        /// </summary>
        public float VDCAverage_Max { get; set; }    // Offset[ 480]
        public float VRmsAverage_Max { get; set; }    // Offset[ 482]

        public float VDCAverage_Min { get; set; }    // Offset[ 484]
        public float VRmsAverage_Min { get; set; }    // Offset[ 486]
        #endregion


        #region ======== Average Timestamp ========
        /// <summary>
        /// The four average timestamps fill words 490 to 497, the highest offsets that MakeStuff
        /// reads.
        /// </summary>
        public uint VDCAverage_Max_TimeStamp { get; set; }  // Offset[ 490]
        public uint VRmsAverage_Max_TimeStamp { get; set; }  // Offset[ 492]

        public uint VDCAverage_Min_TimeStamp { get; set; }  // Offset[ 494]
        public uint VRmsAverage_Min_TimeStamp { get; set; }  // Offset[ 496]
        #endregion


        /// <summary>
        /// MakeStuff leaves this at its default. Callers set it afterwards from a raw value through
        /// SetWiringValue.
        /// </summary>
        public WiringModeDc WiringDc { get; set; }


        /// <summary>
        /// Any ushort is accepted, and a value with no named WiringModeDc member keeps its number.
        /// </summary>
        public void SetWiringValue(ushort wiringValue)
        {
            WiringDc = (WiringModeDc)wiringValue;
        }


        /// <summary>
        /// Yields 14 blocks in ascending offset order. Twelve 6-word blocks hold three floats or
        /// three timestamps each, and two 8-word blocks hold the averages, 88 words in all. Words
        /// between blocks, such as 6 to 49, are never requested.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            //  MeasWord			                     Offset   Word_Size  Length  Inner_Length  Object
            //  ------               VoltDc1_Max         0x00     6          12      6		      DoubleWord  /  float
            //  ------               VoltDc1_Min	         0x32     6          12      6		      DoubleWord  /  float
            yield return new ModbusBlockMeas(0, 6);
            yield return new ModbusBlockMeas(50, 6);

            //  ------               VoltDc1_Max_TS      0x50     6          12      6             DoubleWord  /  uint32
            //  ------               VoltDc1_Min_TS	     0x82     6          12      6             DoubleWord  /  uint32
            yield return new ModbusBlockMeas(80, 6);
            // Offsets 80 and 130 keep each timestamp block 80 words after its value block, which
            // MakeStuff relies on when it reads by the same offsets.
            yield return new ModbusBlockMeas(130, 6);


            //  ------               VoltDc2_Max         0xA0     6          12      6             DoubleWord  /  float
            //  ------               VoltDc2_Min	     0xD2     6          12      6             DoubleWord  /  float
            yield return new ModbusBlockMeas(160, 6);
            yield return new ModbusBlockMeas(210, 6);

            //  ------               VoltDc2_Max_TS      0xF0     6          12      6             DoubleWord  /  uint32
            //  ------               VoltDc2_Min_TS	     0x122    6          12      6             DoubleWord  /  uint32
            yield return new ModbusBlockMeas(240, 6);
            yield return new ModbusBlockMeas(290, 6);


            //  ------               VoltDc3_Max         0x140    6          12      6             DoubleWord  /  float
            //  ------               VoltDc3_Min	     0x172    6          12      6             DoubleWord  /  float
            yield return new ModbusBlockMeas(320, 6);
            yield return new ModbusBlockMeas(370, 6);

            //  ------               VoltDc3_Max_TS      0x190    6          12      6             DoubleWord  /  uint32
            //  ------               VoltDc3_Min_TS	     0x1C2    6          12      6             DoubleWord  /  uint32
            yield return new ModbusBlockMeas(400, 6);
            yield return new ModbusBlockMeas(450, 6);


            //  ------               VoltDcAvg_Max       0x1E0    4          8       4             DoubleWord  /  float
            //  ------               VoltDcAvg_Min	     0x1E4    4          8       4             DoubleWord  /  float
            yield return new ModbusBlockMeas(480, 8);
            //  ------               VoltDcAvg_Max_TS    0x1EA    4          8       4             DoubleWord  /  uint32
            //  ------               VoltDcAvg_Min_TS	 0x1EE    4          8       4             DoubleWord  /  uint32
            yield return new ModbusBlockMeas(490, 8);
        }


        /// <summary>
        /// Returns null instead of throwing when data is null or shorter than 500 words. Data is
        /// indexed by absolute offset, not packed block after block, so an array holding only the
        /// 88 requested words is rejected. IsConnected keeps the true default from StuffMeasPeak,
        /// and WiringDc is not set here.
        /// </summary>
        public static StuffMeasMcuDcPeak MakeStuff(ushort[] data)
        {
            // The highest word read is 497, the second word of the timestamp at 496, so a length
            // of 500 covers every read with a small margin.
            if (data == null || data.Length < 500) return null;

            var stuff = new StuffMeasMcuDcPeak();

            // DC1 
            stuff.VDC1_Max = data.ToFloat(0);
            stuff.VRms1_Max = data.ToFloat(2);
            stuff.VRipple1_Max = data.ToFloat(4);

            stuff.VDC1_Min = data.ToFloat(50);
            stuff.VRms1_Min = data.ToFloat(52);
            stuff.VRipple1_Min = data.ToFloat(54);



            // Timestamps stay raw uint32 values, and no conversion to DateTime happens here.
            stuff.VDC1_Max_TimeStamp = data.ToUInt32(80);
            stuff.VRms1_Max_TimeStamp = data.ToUInt32(82);
            stuff.VRipple1_Max_TimeStamp = data.ToUInt32(84);

            stuff.VDC1_Min_TimeStamp = data.ToUInt32(130);
            stuff.VRms1_Min_TimeStamp = data.ToUInt32(132);
            stuff.VRipple1_Min_TimeStamp = data.ToUInt32(134);



            // DC2
            stuff.VDC2_Max = data.ToFloat(160);
            // DC2 follows the DC1 pattern shifted by 160: 0, 2 and 4 become 160, 162 and 164.
            stuff.VRms2_Max = data.ToFloat(162);
            stuff.VRipple2_Max = data.ToFloat(164);

            stuff.VDC2_Min = data.ToFloat(210);
            stuff.VRms2_Min = data.ToFloat(212);
            stuff.VRipple2_Min = data.ToFloat(214);



            // Each DC2 timestamp sits 80 words after its value: 160 becomes 240 and 210 becomes
            // 290.
            stuff.VDC2_Max_TimeStamp = data.ToUInt32(240);
            stuff.VRms2_Max_TimeStamp = data.ToUInt32(242);
            stuff.VRipple2_Max_TimeStamp = data.ToUInt32(244);

            stuff.VDC2_Min_TimeStamp = data.ToUInt32(290);
            stuff.VRms2_Min_TimeStamp = data.ToUInt32(292);
            stuff.VRipple2_Min_TimeStamp = data.ToUInt32(294);


            // DC3
            stuff.VDC3_Max = data.ToFloat(320);
            stuff.VRms3_Max = data.ToFloat(322);
            stuff.VRipple3_Max = data.ToFloat(324);

            stuff.VDC3_Min = data.ToFloat(370);
            stuff.VRms3_Min = data.ToFloat(372);
            stuff.VRipple3_Min = data.ToFloat(374);



            stuff.VDC3_Max_TimeStamp = data.ToUInt32(400);
            stuff.VRms3_Max_TimeStamp = data.ToUInt32(402);
            stuff.VRipple3_Max_TimeStamp = data.ToUInt32(404);

            // Example: VRipple3_Min_TimeStamp lies at 320 + 130 + 4 = 454, which is the DC3 base,
            // plus the min-timestamp group, plus the third value.
            stuff.VDC3_Min_TimeStamp = data.ToUInt32(450);
            stuff.VRms3_Min_TimeStamp = data.ToUInt32(452);
            stuff.VRipple3_Min_TimeStamp = data.ToUInt32(454);


            // Average
            stuff.VDCAverage_Max = data.ToFloat(480);
            stuff.VRmsAverage_Max = data.ToFloat(482);
            // The min averages follow directly after the max averages at 484, inside the same
            // block that starts at 480.
            stuff.VDCAverage_Min = data.ToFloat(484);
            stuff.VRmsAverage_Min = data.ToFloat(486);



            // The average timestamps at 490-496 mirror the order of the average values at 480-486.
            stuff.VDCAverage_Max_TimeStamp = data.ToUInt32(490);
            stuff.VRmsAverage_Max_TimeStamp = data.ToUInt32(492);
            stuff.VDCAverage_Min_TimeStamp = data.ToUInt32(494);
            stuff.VRmsAverage_Min_TimeStamp = data.ToUInt32(496);

            return stuff;
        }
    }
}
