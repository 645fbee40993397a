using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    /// <summary>
    /// The A3500E peak watch for the A3700N main peak record (whose values it holds), with the
    /// current values on their own converter so that SetFormat can switch them to milliamperes,
    /// as MeasMainWatch does for the live values.
    /// </summary>
    public class MeasMainWatchPeak : View.A3500E.Measure.Peak.MeasMainWatchPeak
    {
        private readonly ProviderSingleAssociated ConvI = new ProviderSingleAssociated();

        public MeasMainWatchPeak()
        {
            IA_Max.Converter = ConvI;
            IB_Max.Converter = ConvI;
            IC_Max.Converter = ConvI;
            IAverage_Max.Converter = ConvI;
            IResidual_Max.Converter = ConvI;
            IFundA_Max.Converter = ConvI;
            IFundB_Max.Converter = ConvI;
            IFundC_Max.Converter = ConvI;
            IFundAverage_Max.Converter = ConvI;
            IFundResidual_Max.Converter = ConvI;
            ISeqRmsPositive_Max.Converter = ConvI;
            ISeqRmsNegative_Max.Converter = ConvI;
            ISeqRmsZero_Max.Converter = ConvI;

            IA_Min.Converter = ConvI;
            IB_Min.Converter = ConvI;
            IC_Min.Converter = ConvI;
            IAverage_Min.Converter = ConvI;
            IResidual_Min.Converter = ConvI;
            IFundA_Min.Converter = ConvI;
            IFundB_Min.Converter = ConvI;
            IFundC_Min.Converter = ConvI;
            IFundAverage_Min.Converter = ConvI;
            IFundResidual_Min.Converter = ConvI;
        }

        /// <summary>
        /// Sets UseMilli on the current converter; voltages and powers are unaffected.
        /// </summary>
        public void SetFormat(bool useMilli)
        {
            ConvI.UseMilli = useMilli;
        }
    }
}
