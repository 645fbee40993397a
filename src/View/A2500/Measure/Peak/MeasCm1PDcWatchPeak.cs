using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// Highest and lowest readings of a single-phase CM module on DC, each with its timestamp.
    /// </summary>
    public class MeasCm1PDcWatchPeak : Watchable<StuffMeasCm1PDcPeak>
    {
        public XObject IDC1_Max { get; set; }
        public XObject IDC1_Max_TimeStamp { get; set; }
        public XObject IDC1_Min { get; set; }
        public XObject IDC1_Min_TimeStamp { get; set; }
        public XObject IRipple1_Max { get; set; }
        public XObject IRipple1_Max_TimeStamp { get; set; }
        public XObject IRipple1_Min { get; set; }
        public XObject IRipple1_Min_TimeStamp { get; set; }
        public XObject IRms1_Max { get; set; }
        public XObject IRms1_Max_TimeStamp { get; set; }
        public XObject IRms1_Min { get; set; }
        public XObject IRms1_Min_TimeStamp { get; set; }
        public XObject PDC1_Max { get; set; }
        public XObject PDC1_Max_TimeStamp { get; set; }
        public XObject PDC1_Min { get; set; }
        public XObject PDC1_Min_TimeStamp { get; set; }
        public XObject PReal1_Max { get; set; }
        public XObject PReal1_Max_TimeStamp { get; set; }
        public XObject PReal1_Min { get; set; }
        public XObject PReal1_Min_TimeStamp { get; set; }

        private readonly ProviderSingleAssociated ConvI = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvP = new ProviderSingleAssociated(3);

        /// <summary>
        /// Currents and powers share one scale per group, which SetFormat picks, as on
        /// MeasCm1PAcWatchPeak; the ripples get a fixed format, timestamps the peak-time format.
        /// </summary>
        public MeasCm1PDcWatchPeak()
        {
            _MethodsMeas.SetConv(ConvI, IDC1_Max, IRms1_Max, IDC1_Min, IRms1_Min);
            _MethodsMeas.SetConv(ConvP, PDC1_Max, PReal1_Max, PDC1_Min, PReal1_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, IRipple1_Max, IRipple1_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IDC1_Max_TimeStamp, IRms1_Max_TimeStamp, PDC1_Max_TimeStamp, PReal1_Max_TimeStamp, IRipple1_Max_TimeStamp, IDC1_Min_TimeStamp, IRms1_Min_TimeStamp, PDC1_Min_TimeStamp, PReal1_Min_TimeStamp, IRipple1_Min_TimeStamp);
        }

        /// <summary>
        /// Picks the current and power scales from a fresh reading; a null v passes nulls.
        /// </summary>
        public void SetFormat(StuffMeasCm1PDcPeak v)
        {
            ConvI.SetFormat(v?.IDC1_Max, v?.IRms1_Max, v?.IDC1_Min, v?.IRms1_Min);
            ConvP.SetFormat(v?.PDC1_Max, v?.PReal1_Max, v?.PDC1_Min, v?.PReal1_Min);
        }
    }
}
