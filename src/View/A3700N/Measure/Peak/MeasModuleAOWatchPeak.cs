/*
 * Holds one XObject for the module ID and, for each of six indexes, a maximum and a minimum of two
 * quantities (user-scaled value and output value), each paired with a timestamp: 49 properties on
 * Watchable typed on StuffMeasPeakAO. The constructor does one job: it gives every value and
 * timestamp property a converter. User-scaled values get ConvStdUnitCommon, output values get
 * ConvDigit2, and all 24 timestamps get ConvTimespanForPeak. It never assigns the properties
 * themselves, so each must already refer to an XObject when the constructor body runs.
 */
using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    public class MeasModuleAOWatchPeak : Watchable<StuffMeasPeakAO>
    {
        /// <summary>
        /// ModuleID is the one property the constructor leaves without a converter, so any
        /// Converter it has is set outside this class.
        /// </summary>
        public XObject ModuleID { get; set; }

        /// <summary>
        /// The digit in each name is an index from 1 to 6, and every group below repeats the same
        /// six, so adding an index means one property in all eight groups plus two converter lines
        /// per value.
        /// </summary>
        public XObject UserScaledValue1_Max { get; set; }
        public XObject UserScaledValue2_Max { get; set; }
        public XObject UserScaledValue3_Max { get; set; }
        public XObject UserScaledValue4_Max { get; set; }
        public XObject UserScaledValue5_Max { get; set; }
        public XObject UserScaledValue6_Max { get; set; }

        public XObject UserScaledValue1_Min { get; set; }
        public XObject UserScaledValue2_Min { get; set; }
        public XObject UserScaledValue3_Min { get; set; }
        public XObject UserScaledValue4_Min { get; set; }
        public XObject UserScaledValue5_Min { get; set; }
        public XObject UserScaledValue6_Min { get; set; }

        public XObject OutputValue1_Max { get; set; }
        public XObject OutputValue2_Max { get; set; }
        public XObject OutputValue3_Max { get; set; }
        public XObject OutputValue4_Max { get; set; }
        public XObject OutputValue5_Max { get; set; }
        public XObject OutputValue6_Max { get; set; }

        public XObject OutputValue1_Min { get; set; }
        public XObject OutputValue2_Min { get; set; }
        public XObject OutputValue3_Min { get; set; }
        public XObject OutputValue4_Min { get; set; }
        public XObject OutputValue5_Min { get; set; }
        public XObject OutputValue6_Min { get; set; }

        /// <summary>
        /// Each timestamp pairs with the value of the same name without the _Timestamp suffix, and
        /// the constructor sets its converter on the line right after that value's.
        /// </summary>
        public XObject UserScaledValue1_Max_Timestamp { get; set; }
        public XObject UserScaledValue2_Max_Timestamp { get; set; }
        public XObject UserScaledValue3_Max_Timestamp { get; set; }
        public XObject UserScaledValue4_Max_Timestamp { get; set; }
        public XObject UserScaledValue5_Max_Timestamp { get; set; }
        public XObject UserScaledValue6_Max_Timestamp { get; set; }

        public XObject UserScaledValue1_Min_Timestamp { get; set; }
        public XObject UserScaledValue2_Min_Timestamp { get; set; }
        public XObject UserScaledValue3_Min_Timestamp { get; set; }
        public XObject UserScaledValue4_Min_Timestamp { get; set; }
        public XObject UserScaledValue5_Min_Timestamp { get; set; }
        public XObject UserScaledValue6_Min_Timestamp { get; set; }

        public XObject OutputValue1_Max_Timestamp { get; set; }
        public XObject OutputValue2_Max_Timestamp { get; set; }
        public XObject OutputValue3_Max_Timestamp { get; set; }
        public XObject OutputValue4_Max_Timestamp { get; set; }
        public XObject OutputValue5_Max_Timestamp { get; set; }
        public XObject OutputValue6_Max_Timestamp { get; set; }

        public XObject OutputValue1_Min_Timestamp { get; set; }
        public XObject OutputValue2_Min_Timestamp { get; set; }
        public XObject OutputValue3_Min_Timestamp { get; set; }
        public XObject OutputValue4_Min_Timestamp { get; set; }
        public XObject OutputValue5_Min_Timestamp { get; set; }
        public XObject OutputValue6_Min_Timestamp { get; set; }

        /// <summary>
        /// This body runs after the base constructor, and these auto-properties have no
        /// initializers, so a property still null here makes its .Converter assignment throw a
        /// NullReferenceException and construction fails.
        /// </summary>
        public MeasModuleAOWatchPeak()
        {
            // The three converters are read once into locals, so every property in a group
            // receives the same value from _ConstantsMeas instead of a fresh read per line.
            var convUnit = _ConstantsMeas.ConvStdUnitCommon;
            var convData = _ConstantsMeas.ConvDigit2;
            var convTime = _ConstantsMeas.ConvTimespanForPeak;

            // User-scaled maxima and minima share convUnit, so a channel's max and min go through
            // the same converter; changing only one of the two groups would make them convert
            // differently.
            UserScaledValue1_Max.Converter = convUnit;
            UserScaledValue1_Max_Timestamp.Converter = convTime;

            UserScaledValue2_Max.Converter = convUnit;
            UserScaledValue2_Max_Timestamp.Converter = convTime;

            UserScaledValue3_Max.Converter = convUnit;
            UserScaledValue3_Max_Timestamp.Converter = convTime;

            UserScaledValue4_Max.Converter = convUnit;
            UserScaledValue4_Max_Timestamp.Converter = convTime;

            UserScaledValue5_Max.Converter = convUnit;
            UserScaledValue5_Max_Timestamp.Converter = convTime;

            UserScaledValue6_Max.Converter = convUnit;
            UserScaledValue6_Max_Timestamp.Converter = convTime;



            UserScaledValue1_Min.Converter = convUnit;
            UserScaledValue1_Min_Timestamp.Converter = convTime;

            UserScaledValue2_Min.Converter = convUnit;
            UserScaledValue2_Min_Timestamp.Converter = convTime;

            UserScaledValue3_Min.Converter = convUnit;
            UserScaledValue3_Min_Timestamp.Converter = convTime;

            UserScaledValue4_Min.Converter = convUnit;
            UserScaledValue4_Min_Timestamp.Converter = convTime;

            UserScaledValue5_Min.Converter = convUnit;
            UserScaledValue5_Min_Timestamp.Converter = convTime;

            UserScaledValue6_Min.Converter = convUnit;
            UserScaledValue6_Min_Timestamp.Converter = convTime;

            // Output values take convData rather than convUnit, which is the only difference
            // between the user-scaled and output halves of this constructor; their timestamps
            // still use convTime.
            OutputValue1_Max.Converter = convData;
            OutputValue1_Max_Timestamp.Converter = convTime;

            OutputValue2_Max.Converter = convData;
            OutputValue2_Max_Timestamp.Converter = convTime;

            OutputValue3_Max.Converter = convData;
            OutputValue3_Max_Timestamp.Converter = convTime;

            OutputValue4_Max.Converter = convData;
            OutputValue4_Max_Timestamp.Converter = convTime;

            OutputValue5_Max.Converter = convData;
            OutputValue5_Max_Timestamp.Converter = convTime;

            OutputValue6_Max.Converter = convData;
            OutputValue6_Max_Timestamp.Converter = convTime;



            // No assignment depends on another, since each line touches a different property, but
            // a property left out of this list keeps whatever converter it had before.
            OutputValue1_Min.Converter = convData;
            OutputValue1_Min_Timestamp.Converter = convTime;

            OutputValue2_Min.Converter = convData;
            OutputValue2_Min_Timestamp.Converter = convTime;

            OutputValue3_Min.Converter = convData;
            OutputValue3_Min_Timestamp.Converter = convTime;

            OutputValue4_Min.Converter = convData;
            OutputValue4_Min_Timestamp.Converter = convTime;

            OutputValue5_Min.Converter = convData;
            OutputValue5_Min_Timestamp.Converter = convTime;

            // This last pair completes the 48 value and timestamp properties, with ModuleID the
            // only one not covered.
            OutputValue6_Min.Converter = convData;
            OutputValue6_Min_Timestamp.Converter = convTime;
        }
    }
}
