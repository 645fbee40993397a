using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// Highest and lowest readings of the main unit on DC, each with its timestamp.
    /// </summary>
    public class MeasMcuDcWatchPeak : Watchable<StuffMeasMcuDcPeak>
    {
        public XObject VDC1_Max { get; set; }
        public XObject VDC1_Max_TimeStamp { get; set; }
        public XObject VDC1_Min { get; set; }
        public XObject VDC1_Min_TimeStamp { get; set; }
        public XObject VDC2_Max { get; set; }
        public XObject VDC2_Max_TimeStamp { get; set; }
        public XObject VDC2_Min { get; set; }
        public XObject VDC2_Min_TimeStamp { get; set; }
        public XObject VDC3_Max { get; set; }
        public XObject VDC3_Max_TimeStamp { get; set; }
        public XObject VDC3_Min { get; set; }
        public XObject VDC3_Min_TimeStamp { get; set; }
        public XObject VDCAverage_Max { get; set; }
        public XObject VDCAverage_Max_TimeStamp { get; set; }
        public XObject VDCAverage_Min { get; set; }
        public XObject VDCAverage_Min_TimeStamp { get; set; }
        public XObject VRipple1_Max { get; set; }
        public XObject VRipple1_Max_TimeStamp { get; set; }
        public XObject VRipple1_Min { get; set; }
        public XObject VRipple1_Min_TimeStamp { get; set; }
        public XObject VRipple2_Max { get; set; }
        public XObject VRipple2_Max_TimeStamp { get; set; }
        public XObject VRipple2_Min { get; set; }
        public XObject VRipple2_Min_TimeStamp { get; set; }
        public XObject VRipple3_Max { get; set; }
        public XObject VRipple3_Max_TimeStamp { get; set; }
        public XObject VRipple3_Min { get; set; }
        public XObject VRipple3_Min_TimeStamp { get; set; }
        public XObject VRms1_Max { get; set; }
        public XObject VRms1_Max_TimeStamp { get; set; }
        public XObject VRms1_Min { get; set; }
        public XObject VRms1_Min_TimeStamp { get; set; }
        public XObject VRms2_Max { get; set; }
        public XObject VRms2_Max_TimeStamp { get; set; }
        public XObject VRms2_Min { get; set; }
        public XObject VRms2_Min_TimeStamp { get; set; }
        public XObject VRms3_Max { get; set; }
        public XObject VRms3_Max_TimeStamp { get; set; }
        public XObject VRms3_Min { get; set; }
        public XObject VRms3_Min_TimeStamp { get; set; }
        public XObject VRmsAverage_Max { get; set; }
        public XObject VRmsAverage_Max_TimeStamp { get; set; }
        public XObject VRmsAverage_Min { get; set; }
        public XObject VRmsAverage_Min_TimeStamp { get; set; }

        private readonly ProviderSingleAssociated ConvV = new ProviderSingleAssociated();

        /// <summary>
        /// The DC and RMS voltages share one scale, which SetFormat picks; the ripples get a fixed
        /// format, timestamps the peak-time format.
        /// </summary>
        public MeasMcuDcWatchPeak()
        {
            _MethodsMeas.SetConv(ConvV, VDC1_Max, VRms1_Max, VDC1_Min, VRms1_Min, VDC2_Max, VRms2_Max, VDC2_Min, VRms2_Min, VDC3_Max, VRms3_Max, VDC3_Min, VRms3_Min, VDCAverage_Max, VRmsAverage_Max, VDCAverage_Min, VRmsAverage_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, VRipple1_Max, VRipple1_Min, VRipple2_Max, VRipple2_Min, VRipple3_Max, VRipple3_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, VDC1_Max_TimeStamp, VRms1_Max_TimeStamp, VRipple1_Max_TimeStamp, VDC1_Min_TimeStamp, VRms1_Min_TimeStamp, VRipple1_Min_TimeStamp, VDC2_Max_TimeStamp, VRms2_Max_TimeStamp, VRipple2_Max_TimeStamp, VDC2_Min_TimeStamp, VRms2_Min_TimeStamp, VRipple2_Min_TimeStamp, VDC3_Max_TimeStamp, VRms3_Max_TimeStamp, VRipple3_Max_TimeStamp, VDC3_Min_TimeStamp, VRms3_Min_TimeStamp, VRipple3_Min_TimeStamp, VDCAverage_Max_TimeStamp, VRmsAverage_Max_TimeStamp, VDCAverage_Min_TimeStamp, VRmsAverage_Min_TimeStamp);
        }

        /// <summary>
        /// Picks the voltage scale from a fresh reading; a null v passes nulls.
        /// </summary>
        public void SetFormat(StuffMeasMcuDcPeak v)
        {
            ConvV.SetFormat(v?.VDC1_Max, v?.VRms1_Max, v?.VDC1_Min, v?.VRms1_Min, v?.VDC2_Max, v?.VRms2_Max, v?.VDC2_Min, v?.VRms2_Min, v?.VDC3_Max, v?.VRms3_Max, v?.VDC3_Min, v?.VRms3_Min, v?.VDCAverage_Max, v?.VRmsAverage_Max, v?.VDCAverage_Min, v?.VRmsAverage_Min);
        }
    }
}
