/*
 * Declares a module ID and, for six leakage-current indexes, a maximum and a minimum each with a
 * timestamp: 25 properties on Watchable typed on StuffMeasPeakELD. The constructor gives the
 * twelve current values ConvDigit2 and the twelve timestamps ConvTimespanForPeak. Leakage currents
 * therefore use the same converter as the output values in the AO peak class, not the
 * ConvStdUnitCommon used for user-scaled and DC values. ModuleID is left untouched, and every
 * other property must already reference an XObject before the body dereferences it.
 */
using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    public class MeasModuleELDWatchPeak : Watchable<StuffMeasPeakELD>
    {
        public XObject ModuleID { get; set; }

        public XObject LeakageCurrent1_Max { get; set; }
        public XObject LeakageCurrent2_Max { get; set; }
        public XObject LeakageCurrent3_Max { get; set; }
        public XObject LeakageCurrent4_Max { get; set; }
        public XObject LeakageCurrent5_Max { get; set; }
        public XObject LeakageCurrent6_Max { get; set; }

        public XObject LeakageCurrent1_Min { get; set; }
        public XObject LeakageCurrent2_Min { get; set; }
        public XObject LeakageCurrent3_Min { get; set; }
        public XObject LeakageCurrent4_Min { get; set; }
        public XObject LeakageCurrent5_Min { get; set; }
        public XObject LeakageCurrent6_Min { get; set; }

        public XObject LeakageCurrent1_Max_Timestamp { get; set; }
        public XObject LeakageCurrent2_Max_Timestamp { get; set; }
        public XObject LeakageCurrent3_Max_Timestamp { get; set; }
        public XObject LeakageCurrent4_Max_Timestamp { get; set; }
        public XObject LeakageCurrent5_Max_Timestamp { get; set; }
        public XObject LeakageCurrent6_Max_Timestamp { get; set; }

        public XObject LeakageCurrent1_Min_Timestamp { get; set; }
        public XObject LeakageCurrent2_Min_Timestamp { get; set; }
        public XObject LeakageCurrent3_Min_Timestamp { get; set; }
        public XObject LeakageCurrent4_Min_Timestamp { get; set; }
        public XObject LeakageCurrent5_Min_Timestamp { get; set; }
        public XObject LeakageCurrent6_Min_Timestamp { get; set; }

        /// <summary>
        /// Base construction completes first, so a property that is still null here throws on its
        /// .Converter assignment and the object is never created.
        /// </summary>
        public MeasModuleELDWatchPeak()
        {
            // Only two converters are needed because every value property here is a leakage
            // current.
            var convData = _ConstantsMeas.ConvDigit2;
            var convTime = _ConstantsMeas.ConvTimespanForPeak;

            LeakageCurrent1_Max.Converter = convData;
            LeakageCurrent1_Max_Timestamp.Converter = convTime;

            LeakageCurrent2_Max.Converter = convData;
            LeakageCurrent2_Max_Timestamp.Converter = convTime;

            LeakageCurrent3_Max.Converter = convData;
            LeakageCurrent3_Max_Timestamp.Converter = convTime;

            LeakageCurrent4_Max.Converter = convData;
            LeakageCurrent4_Max_Timestamp.Converter = convTime;

            LeakageCurrent5_Max.Converter = convData;
            LeakageCurrent5_Max_Timestamp.Converter = convTime;

            LeakageCurrent6_Max.Converter = convData;
            LeakageCurrent6_Max_Timestamp.Converter = convTime;



            // The minimum block runs through indexes 1 to 6 in the same order as the maximum
            // block, with each value followed at once by its timestamp.
            LeakageCurrent1_Min.Converter = convData;
            LeakageCurrent1_Min_Timestamp.Converter = convTime;

            LeakageCurrent2_Min.Converter = convData;
            LeakageCurrent2_Min_Timestamp.Converter = convTime;

            LeakageCurrent3_Min.Converter = convData;
            LeakageCurrent3_Min_Timestamp.Converter = convTime;

            LeakageCurrent4_Min.Converter = convData;
            LeakageCurrent4_Min_Timestamp.Converter = convTime;

            LeakageCurrent5_Min.Converter = convData;
            LeakageCurrent5_Min_Timestamp.Converter = convTime;

            // After this pair all 24 value and timestamp properties have a converter, and none is
            // assigned twice.
            LeakageCurrent6_Min.Converter = convData;
            LeakageCurrent6_Min_Timestamp.Converter = convTime;

        }
    }
}
