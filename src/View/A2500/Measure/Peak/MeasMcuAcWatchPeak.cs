using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// Highest and lowest readings of the main unit on AC, each with its timestamp, for
    /// MeasMcuAcSubviewPeak1P2W and MeasMcuAcSubviewPeak.
    /// </summary>
    public class MeasMcuAcWatchPeak : Watchable<StuffMeasMcuAcPeak>
    {
        public XObject Frequency_Max { get; set; }
        public XObject Frequency_Max_TimeStamp { get; set; }
        public XObject Frequency_Min { get; set; }
        public XObject Frequency_Min_TimeStamp { get; set; }
        public XObject VFundLNA_Max { get; set; }
        public XObject VFundLNA_Max_TimeStamp { get; set; }
        public XObject VFundLNA_Min { get; set; }
        public XObject VFundLNA_Min_TimeStamp { get; set; }
        public XObject VFundLNB_Max { get; set; }
        public XObject VFundLNB_Max_TimeStamp { get; set; }
        public XObject VFundLNB_Min { get; set; }
        public XObject VFundLNB_Min_TimeStamp { get; set; }
        public XObject VFundLNC_Max { get; set; }
        public XObject VFundLNC_Max_TimeStamp { get; set; }
        public XObject VFundLNC_Min { get; set; }
        public XObject VFundLNC_Min_TimeStamp { get; set; }
        public XObject VLNA_Max { get; set; }
        public XObject VLNA_Max_TimeStamp { get; set; }
        public XObject VLNA_Min { get; set; }
        public XObject VLNA_Min_TimeStamp { get; set; }
        public XObject VLNAverage_Max { get; set; }
        public XObject VLNAverage_Min { get; set; }
        public XObject VLNB_Max { get; set; }
        public XObject VLNB_Max_TimeStamp { get; set; }
        public XObject VLNB_Min { get; set; }
        public XObject VLNB_Min_TimeStamp { get; set; }
        public XObject VLNC_Max { get; set; }
        public XObject VLNC_Max_TimeStamp { get; set; }
        public XObject VLNC_Min { get; set; }
        public XObject VLNC_Min_TimeStamp { get; set; }
        public XObject VThdLNA_Max { get; set; }
        public XObject VThdLNA_Max_TimeStamp { get; set; }
        public XObject VThdLNB_Max { get; set; }
        public XObject VThdLNB_Max_TimeStamp { get; set; }
        public XObject VThdLNC_Max { get; set; }
        public XObject VThdLNC_Max_TimeStamp { get; set; }

        private readonly ProviderSingleAssociated ConvV = new ProviderSingleAssociated();

        /// <summary>
        /// The voltages share one scale, which SetFormat picks, as MeasMcuAcWatch's do; THD and
        /// frequency get its fixed formats, timestamps the peak-time format.
        /// </summary>
        public MeasMcuAcWatchPeak()
        {
            _MethodsMeas.SetConv(ConvV, VLNA_Max, VLNA_Min, VLNB_Max, VLNB_Min, VLNC_Max, VLNC_Min, VLNAverage_Max, VLNAverage_Min, VFundLNA_Max, VFundLNA_Min, VFundLNB_Max, VFundLNB_Min, VFundLNC_Max, VFundLNC_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VThdLNA_Max, VThdLNB_Max, VThdLNC_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, Frequency_Max, Frequency_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, VLNA_Max_TimeStamp, VLNA_Min_TimeStamp, VLNB_Max_TimeStamp, VLNB_Min_TimeStamp, VLNC_Max_TimeStamp, VLNC_Min_TimeStamp, VFundLNA_Max_TimeStamp, VFundLNA_Min_TimeStamp, VFundLNB_Max_TimeStamp, VFundLNB_Min_TimeStamp, VFundLNC_Max_TimeStamp, VFundLNC_Min_TimeStamp, VThdLNA_Max_TimeStamp, VThdLNB_Max_TimeStamp, VThdLNC_Max_TimeStamp, Frequency_Max_TimeStamp, Frequency_Min_TimeStamp);
        }

        /// <summary>
        /// Picks the voltage scale from a fresh reading; a null v passes nulls.
        /// </summary>
        public void SetFormat(StuffMeasMcuAcPeak v)
        {
            ConvV.SetFormat(v?.VLNA_Max, v?.VLNA_Min, v?.VLNB_Max, v?.VLNB_Min, v?.VLNC_Max, v?.VLNC_Min, v?.VLNAverage_Max, v?.VLNAverage_Min, v?.VFundLNA_Max, v?.VFundLNA_Min, v?.VFundLNB_Max, v?.VFundLNB_Min, v?.VFundLNC_Max, v?.VFundLNC_Min);
        }
    }
}
