/*
 * Holds the peak temperature properties for a view of one module: an outside temperature and six
 * sensor temperatures (Tsen1 to Tsen6), each with a maximum and a minimum and a timestamp for each
 * peak, plus module, sensor-count, validity and unit fields. It derives from Watchable
 * parameterized by StuffMeasTempPeak from the Modbus peak namespace. The constructor hands each
 * group of properties to _MethodsMeas.SetConv with a conversion constant: ConvDigit1 for the
 * fourteen temperatures and ConvTimespanForPeak for the fourteen timestamps.
 */
using LanvoNix.Modbus.A2500.Measure.Peak;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// Measured temperature of divices (Tsen1 to Tsen6) 
    /// </summary>
    public class MeasTempWatchPeak : Watchable<StuffMeasTempPeak>
    {
        /// <summary>
        /// ModuleID, NumberOfTsen, TsenValidity and TempUnit are not passed to SetConv in this
        /// class's constructor, unlike the temperature and timestamp properties.
        /// </summary>
        public XObject ModuleID { get; set; }
        public XObject NumberOfTsen { get; set; }
        public XObject TsenValidity { get; set; }
        /// <summary>
        /// Peak maximums come in a fixed order: the outside value first, then Tsen1 through Tsen6,
        /// and the constructor passes them to SetConv in that same order.
        /// </summary>
        public XObject TempOutside_Max { get; set; }
        public XObject Tsen1TempInside_Max { get; set; }
        public XObject Tsen2TempInside_Max { get; set; }
        public XObject Tsen3TempInside_Max { get; set; }
        public XObject Tsen4TempInside_Max { get; set; }
        public XObject Tsen5TempInside_Max { get; set; }
        public XObject Tsen6TempInside_Max { get; set; }
        /// <summary>
        /// Minimums follow the same seven-value order as the maximums, outside first and then Tsen1
        /// to Tsen6.
        /// </summary>
        public XObject TempOutside_Min { get; set; }
        public XObject Tsen1TempInside_Min { get; set; }
        public XObject Tsen2TempInside_Min { get; set; }
        public XObject Tsen3TempInside_Min { get; set; }
        public XObject Tsen4TempInside_Min { get; set; }
        public XObject Tsen5TempInside_Min { get; set; }
        public XObject Tsen6TempInside_Min { get; set; }
        /// <summary>
        /// Each timestamp pairs with the peak of the same name without the _TimeStamp suffix, so
        /// the maximum and minimum sets each hold seven entries.
        /// </summary>
        public XObject TempOutside_Max_TimeStamp { get; set; }
        public XObject Tsen1TempInside_Max_TimeStamp { get; set; }
        public XObject Tsen2TempInside_Max_TimeStamp { get; set; }
        public XObject Tsen3TempInside_Max_TimeStamp { get; set; }
        public XObject Tsen4TempInside_Max_TimeStamp { get; set; }
        public XObject Tsen5TempInside_Max_TimeStamp { get; set; }
        public XObject Tsen6TempInside_Max_TimeStamp { get; set; }
        public XObject TempOutside_Min_TimeStamp { get; set; }
        public XObject Tsen1TempInside_Min_TimeStamp { get; set; }
        public XObject Tsen2TempInside_Min_TimeStamp { get; set; }
        public XObject Tsen3TempInside_Min_TimeStamp { get; set; }
        public XObject Tsen4TempInside_Min_TimeStamp { get; set; }
        public XObject Tsen5TempInside_Min_TimeStamp { get; set; }
        public XObject Tsen6TempInside_Min_TimeStamp { get; set; }
        public XObject TempUnit { get; set; }

        /// <summary>
        /// Makes four SetConv calls, one for each group of seven properties, so a property added to
        /// any group must also be added to its call here or it gets no conversion from this
        /// constructor.
        /// </summary>
        public MeasTempWatchPeak()
        {
            // The seven maximum temperatures share the ConvDigit1 conversion.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, TempOutside_Max,
                                                     Tsen1TempInside_Max,
                                                     Tsen2TempInside_Max,
                                                     Tsen3TempInside_Max,
                                                     Tsen4TempInside_Max,
                                                     Tsen5TempInside_Max,
                                                     Tsen6TempInside_Max);
            // The minimum temperatures use the same ConvDigit1 conversion as the maximums, keeping
            // both extremes in one format.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, TempOutside_Min,
                                                     Tsen1TempInside_Min,
                                                     Tsen2TempInside_Min,
                                                     Tsen3TempInside_Min,
                                                     Tsen4TempInside_Min,
                                                     Tsen5TempInside_Min,
                                                     Tsen6TempInside_Min);

            // Maximum timestamps use ConvTimespanForPeak rather than a digit conversion because
            // they carry time values, not temperatures.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, TempOutside_Max_TimeStamp,
                                                                  Tsen1TempInside_Max_TimeStamp,
                                                                  Tsen2TempInside_Max_TimeStamp,
                                                                  Tsen3TempInside_Max_TimeStamp,
                                                                  Tsen4TempInside_Max_TimeStamp,
                                                                  Tsen5TempInside_Max_TimeStamp,
                                                                  Tsen6TempInside_Max_TimeStamp
                                                                  );
            // The minimum timestamps get the same timespan conversion, so all fourteen timestamps
            // are treated alike.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, TempOutside_Min_TimeStamp,
                                                                  Tsen1TempInside_Min_TimeStamp,
                                                                  Tsen2TempInside_Min_TimeStamp,
                                                                  Tsen3TempInside_Min_TimeStamp,
                                                                  Tsen4TempInside_Min_TimeStamp,
                                                                  Tsen5TempInside_Min_TimeStamp,
                                                                  Tsen6TempInside_Min_TimeStamp
                                                                  );
        }

    }
}
