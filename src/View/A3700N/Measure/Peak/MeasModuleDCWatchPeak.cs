/*
 * Declares a module ID plus a maximum and a minimum for each of DC_Voltage, DC_Current, DC_Power
 * and DC_BatteryCurrent, each with a timestamp, on Watchable typed on StuffMeasPeakDC. The
 * constructor puts ConvStdUnitCommon on all eight value properties and ConvTimespanForPeak on all
 * eight timestamps, and leaves ModuleID alone. As in the other peak classes, each property must
 * already hold an XObject when the body runs, or the first .Converter assignment throws.
 */
using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    public class MeasModuleDCWatchPeak : Watchable<StuffMeasPeakDC>
    {
        public XObject ModuleID { get; set; }

        public XObject DC_Voltage_Max { get; set; }
        public XObject DC_Current_Max { get; set; }
        public XObject DC_Power_Max { get; set; }
        public XObject DC_BatteryCurrent_Max { get; set; }

        public XObject DC_Voltage_Min { get; set; }
        public XObject DC_Current_Min { get; set; }
        public XObject DC_Power_Min { get; set; }
        public XObject DC_BatteryCurrent_Min { get; set; }

        public XObject DC_Voltage_Max_Timestamp { get; set; }
        public XObject DC_Current_Max_Timestamp { get; set; }
        public XObject DC_Power_Max_Timestamp { get; set; }
        public XObject DC_BatteryCurrent_Max_Timestamp { get; set; }

        public XObject DC_Voltage_Min_Timestamp { get; set; }
        public XObject DC_Current_Min_Timestamp { get; set; }
        public XObject DC_Power_Min_Timestamp { get; set; }
        public XObject DC_BatteryCurrent_Min_Timestamp { get; set; }

        public MeasModuleDCWatchPeak()
        {
            // No ConvDigit2 is used here: every value, battery current included, goes through the
            // same convUnit.
            var convUnit = _ConstantsMeas.ConvStdUnitCommon;
            var convTime = _ConstantsMeas.ConvTimespanForPeak;

            DC_Voltage_Max.Converter = convUnit;
            DC_Voltage_Max_Timestamp.Converter = convTime;

            DC_Current_Max.Converter = convUnit;
            DC_Current_Max_Timestamp.Converter = convTime;

            DC_Power_Max.Converter = convUnit;
            DC_Power_Max_Timestamp.Converter = convTime;

            DC_BatteryCurrent_Max.Converter = convUnit;
            DC_BatteryCurrent_Max_Timestamp.Converter = convTime;



            // The minima mirror the maxima block above quantity for quantity, so a new quantity
            // needs lines in both blocks.
            DC_Voltage_Min.Converter = convUnit;
            DC_Voltage_Min_Timestamp.Converter = convTime;

            DC_Current_Min.Converter = convUnit;
            DC_Current_Min_Timestamp.Converter = convTime;

            DC_Power_Min.Converter = convUnit;
            DC_Power_Min_Timestamp.Converter = convTime;

            DC_BatteryCurrent_Min.Converter = convUnit;
            DC_BatteryCurrent_Min_Timestamp.Converter = convTime;
        }
    }
}
