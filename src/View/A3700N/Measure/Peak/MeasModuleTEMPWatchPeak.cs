/*
 * Declares a module ID and, for six temperature indexes, a maximum and a minimum each with a
 * timestamp: 25 properties on Watchable typed on StuffMeasPeakTEMP. The constructor gives all
 * twelve temperature values ConvTemperature, the same converter the RTD peak class uses for its
 * temperatures, and all twelve timestamps ConvTimespanForPeak. ModuleID gets no converter from
 * this class, and each property must already reference an XObject when the body runs.
 */
using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    public class MeasModuleTEMPWatchPeak : Watchable<StuffMeasPeakTEMP>
    {
        public XObject ModuleID { get; set; }

        public XObject Temperature1_Max { get; set; }
        public XObject Temperature2_Max { get; set; }
        public XObject Temperature3_Max { get; set; }
        public XObject Temperature4_Max { get; set; }
        public XObject Temperature5_Max { get; set; }
        public XObject Temperature6_Max { get; set; }

        public XObject Temperature1_Min { get; set; }
        public XObject Temperature2_Min { get; set; }
        public XObject Temperature3_Min { get; set; }
        public XObject Temperature4_Min { get; set; }
        public XObject Temperature5_Min { get; set; }
        public XObject Temperature6_Min { get; set; }

        public XObject Temperature1_Max_Timestamp { get; set; }
        public XObject Temperature2_Max_Timestamp { get; set; }
        public XObject Temperature3_Max_Timestamp { get; set; }
        public XObject Temperature4_Max_Timestamp { get; set; }
        public XObject Temperature5_Max_Timestamp { get; set; }
        public XObject Temperature6_Max_Timestamp { get; set; }

        public XObject Temperature1_Min_Timestamp { get; set; }
        public XObject Temperature2_Min_Timestamp { get; set; }
        public XObject Temperature3_Min_Timestamp { get; set; }
        public XObject Temperature4_Min_Timestamp { get; set; }
        public XObject Temperature5_Min_Timestamp { get; set; }
        public XObject Temperature6_Min_Timestamp { get; set; }

        /// <summary>
        /// Only the Converter of each property is assigned here; no value or timestamp is written.
        /// </summary>
        public MeasModuleTEMPWatchPeak()
        {
            // convData is the temperature converter, which matches the converter on the
            // Temperature properties of the RTD class.
            var convData = _ConstantsMeas.ConvTemperature;
            var convTime = _ConstantsMeas.ConvTimespanForPeak;

            Temperature1_Max.Converter = convData;
            Temperature1_Max_Timestamp.Converter = convTime;

            Temperature2_Max.Converter = convData;
            Temperature2_Max_Timestamp.Converter = convTime;

            Temperature3_Max.Converter = convData;
            Temperature3_Max_Timestamp.Converter = convTime;

            Temperature4_Max.Converter = convData;
            Temperature4_Max_Timestamp.Converter = convTime;

            Temperature5_Max.Converter = convData;
            Temperature5_Max_Timestamp.Converter = convTime;

            Temperature6_Max.Converter = convData;
            Temperature6_Max_Timestamp.Converter = convTime;



            // The minima for indexes 1 to 6 mirror the maxima above, so a new index needs a
            // property in all four groups and two lines in each block.
            Temperature1_Min.Converter = convData;
            Temperature1_Min_Timestamp.Converter = convTime;

            Temperature2_Min.Converter = convData;
            Temperature2_Min_Timestamp.Converter = convTime;

            Temperature3_Min.Converter = convData;
            Temperature3_Min_Timestamp.Converter = convTime;

            Temperature4_Min.Converter = convData;
            Temperature4_Min_Timestamp.Converter = convTime;

            Temperature5_Min.Converter = convData;
            Temperature5_Min_Timestamp.Converter = convTime;

            Temperature6_Min.Converter = convData;
            Temperature6_Min_Timestamp.Converter = convTime;
        }
    }
}
