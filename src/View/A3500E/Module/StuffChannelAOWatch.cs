/*
 * Describes the fields of an AO channel record of type StuffChannelAO as display-named XObjects,
 * and binds each field except the display-only channel ID to a static converter. When
 * MeasuredParam raises PropertyChanged, the HighValue and LowValue fields are rebound to a value
 * converter chosen by the measured parameter and then refit. Because the providers are static,
 * every AO watch shares them. GetProviders lists them all with ConvNotUsed last.
 */
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using LanvoNix.View.Parsers;
using System.Collections.Generic;
using System.ComponentModel;

namespace LanvoNix.View.A3500E.Module
{
    public class StuffChannelAOWatch : Watchable<StuffChannelAO>
    {
        [DisplayName("AO Channel")]
        public XObject ChannelID { get; set; }

        [DisplayName("Type")]
        public XObject Type { get; set; }

        [DisplayName("High Value")]
        public XObject HighValue { get; set; }

        [DisplayName("Low Value")]
        public XObject LowValue { get; set; }

        [DisplayName("Measured Parameter")]
        public XObject MeasuredParam { get; set; }

        [DisplayName("Module ID")]
        public XObject ModuleID { get; set; }

        [DisplayName("Module Type")]
        public XObject ModuleType { get; set; }

        [DisplayName("Data Offset")]
        public XObject DataOffset { get; set; }

        [DisplayName("Data Type")]
        public XObject DataType { get; set; }

        public StuffChannelAOWatch()
        {
            ChannelID.DisplayOnly = true;

            MeasuredParam.Converter = ConvParam;
            Type.Converter = ConvAnalogRange;
            HighValue.Converter = ConvValue;
            LowValue.Converter = ConvValue;
            ModuleID.Converter = ConvModuleID;
            ModuleType.Converter = ConvModuleType;
            DataOffset.Converter = ConvOffset;
            DataType.Converter = ConvDataType;

            // The handler is not called here, so HighValue and LowValue stay on ConvValue whatever
            // MeasuredParam holds until its first change event.
            MeasuredParam.PropertyChanged += Param_PropertyChanged;
        }

        #region IP kinds

        /// <summary>
        /// Returns an empty string for any input; IsFixedProvider treats it as the one fixed
        /// provider.
        /// </summary>
        public static Provider<object?, string> ConvNotUsed = new(f => string.Empty);

        #endregion // IP kinds

        private void Param_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // A Parameter that is null or not an AnalogOutputParam becomes
            // default(AnalogOutputParam) and takes whichever case matches that zero value.
            // Example: Frequency moves both limits to ConvValueFreq, and any value other than PF
            // or Frequency puts both back on ConvValue.
            switch ((MeasuredParam.Parameter as AnalogOutputParam?).GetValueOrDefault())
            {
                case AnalogOutputParam.PF:
                    HighValue.Converter = ConvValuePF;
                    LowValue.Converter = ConvValuePF;
                    break;

                case AnalogOutputParam.Frequency:
                    HighValue.Converter = ConvValueFreq;
                    LowValue.Converter = ConvValueFreq;
                    break;

                default:
                    HighValue.Converter = ConvValue;
                    LowValue.Converter = ConvValue;
                    break;
            }

            // The refit comes after the converter swap in both fields, so it runs against the
            // newly chosen converter and not the previous one.
            HighValue.FitToRange(false);
            LowValue.FitToRange(false);
        }

        #region IP
        public static ProviderUshort ConvOffset = new(0, 65535);
        /// <summary>
        /// HighValue and LowValue share this one instance, as they share ConvValuePF and
        /// ConvValueFreq after a parameter change, so both limits always use the same converter
        /// object.
        /// </summary>
        public static ProviderSingle ConvValue = new(-999999f, 999999f, 0);
        public static ProviderSinglePfForAO ConvValuePF = new(-1f, 1f, 2);
        public static ProviderSingle ConvValueFreq = new(0f, 99.9f, 1);
        public static ProviderEnum<AnalogOutputParam> ConvParam = new(f => f.ToDisplayString());
        public static ProviderEnum<AnalogType> ConvAnalogRange = new(f => f.ToDisplayString());
        public static ProviderEnum<AnalogOutputModuleID> ConvModuleID = new(f => f.ToDisplayString());
        public static ProviderEnum<AnalogOutputModuleType> ConvModuleType = new();
        public static ProviderEnum<AnalogOutputDataType> ConvDataType = new();
        #endregion // IP

        public static bool IsFixedProvider(IParseProvider ipp)
        {
            if (ConvNotUsed == ipp)
                return true;

            return false;
        }

        /// <summary>
        /// Yields the numeric providers, then the enum providers, then ConvNotUsed.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvValue;
            yield return ConvOffset;
            yield return ConvValuePF;
            yield return ConvValueFreq;
            
            yield return ConvParam;
            yield return ConvAnalogRange;
            yield return ConvModuleID;
            yield return ConvModuleType;
            yield return ConvDataType;

            yield return ConvNotUsed;
        }

    }
}
