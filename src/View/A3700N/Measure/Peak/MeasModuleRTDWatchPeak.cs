/*
 * Declares a module ID and, for three indexes, maximum and minimum resistance and temperature
 * readings, each with a timestamp: 25 properties on Watchable typed on StuffMeasPeakRTD. The
 * constructor picks a converter by quantity. Resistances get ConvResistanceForRtd100, temperatures
 * get ConvTemperature, and all twelve timestamps get ConvTimespanForPeak. ModuleID receives no
 * converter, and every other property must already hold an XObject when the constructor body runs.
 */
using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    public class MeasModuleRTDWatchPeak : Watchable<StuffMeasPeakRTD>
    {
        public XObject ModuleID { get; set; }

        public XObject Resistance1_Max { get; set; }
        public XObject Resistance2_Max { get; set; }
        public XObject Resistance3_Max { get; set; }

        public XObject Resistance1_Min { get; set; }
        public XObject Resistance2_Min { get; set; }
        public XObject Resistance3_Min { get; set; }

        public XObject Temperature1_Max { get; set; }
        public XObject Temperature2_Max { get; set; }
        public XObject Temperature3_Max { get; set; }

        public XObject Temperature1_Min { get; set; }
        public XObject Temperature2_Min { get; set; }
        public XObject Temperature3_Min { get; set; }

        public XObject Resistance1_Max_Timestamp { get; set; }
        public XObject Resistance2_Max_Timestamp { get; set; }
        public XObject Resistance3_Max_Timestamp { get; set; }

        public XObject Resistance1_Min_Timestamp { get; set; }
        public XObject Resistance2_Min_Timestamp { get; set; }
        public XObject Resistance3_Min_Timestamp { get; set; }

        public XObject Temperature1_Max_Timestamp { get; set; }
        public XObject Temperature2_Max_Timestamp { get; set; }
        public XObject Temperature3_Max_Timestamp { get; set; }

        public XObject Temperature1_Min_Timestamp { get; set; }
        public XObject Temperature2_Min_Timestamp { get; set; }
        public XObject Temperature3_Min_Timestamp { get; set; }

        public MeasModuleRTDWatchPeak()
        {
            // Here the local convData holds the temperature converter, not ConvDigit2 as in the AO
            // and ELD classes, and only the Temperature properties use it.
            var convData = _ConstantsMeas.ConvTemperature;
            // Applied to the six resistance values only; swapping convData and convResistance in a
            // block would send temperatures through the resistance converter.
            var convResistance = _ConstantsMeas.ConvResistanceForRtd100;
            var convTime = _ConstantsMeas.ConvTimespanForPeak;

            // Resistance maxima, then minima, for indexes 1 to 3, with each value followed by its
            // timestamp.
            Resistance1_Max.Converter = convResistance;
            Resistance1_Max_Timestamp.Converter = convTime;

            Resistance2_Max.Converter = convResistance;
            Resistance2_Max_Timestamp.Converter = convTime;

            Resistance3_Max.Converter = convResistance;
            Resistance3_Max_Timestamp.Converter = convTime;



            Resistance1_Min.Converter = convResistance;
            Resistance1_Min_Timestamp.Converter = convTime;

            Resistance2_Min.Converter = convResistance;
            Resistance2_Min_Timestamp.Converter = convTime;

            Resistance3_Min.Converter = convResistance;
            Resistance3_Min_Timestamp.Converter = convTime;



            // The temperature blocks use convData, which in this class is ConvTemperature.
            Temperature1_Max.Converter = convData;
            Temperature1_Max_Timestamp.Converter = convTime;

            Temperature2_Max.Converter = convData;
            Temperature2_Max_Timestamp.Converter = convTime;

            Temperature3_Max.Converter = convData;
            Temperature3_Max_Timestamp.Converter = convTime;



            Temperature1_Min.Converter = convData;
            Temperature1_Min_Timestamp.Converter = convTime;

            Temperature2_Min.Converter = convData;
            Temperature2_Min_Timestamp.Converter = convTime;

            // This last pair completes the twelve values and twelve timestamps; ModuleID is still
            // the only property without a converter.
            Temperature3_Min.Converter = convData;
            Temperature3_Min_Timestamp.Converter = convTime;
        }
    }
}
