/*
 * Binds the fields of a custom expression setup to display objects and gives each field its text
 * converter. It also keeps FinalScale's converter in step with the chosen result type. The
 * constructor marks the identity fields and ResultData as display-only without comparison, assigns
 * the shared static converters, and subscribes to ResultType changes. Each change runs
 * UpdateDataValue, which picks a numeric converter matching the result type. MakeClone copies
 * values and states into a new instance, then switches FinalScale to plain text formatting.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Custom;
using LanvoNix.View.Parsers;
using System;

namespace LanvoNix.View.A2500.Custom
{
    public class CustomExpressionSetupWatch : Watchable<StuffCustomExpressionSetup>
    {
        public XObject IPAddress { get; set; }
        public XObject Index { get; set; }

        [System.ComponentModel.DisplayName("Enable Expression")]
        public XObject Enable { get; set; }

        [System.ComponentModel.DisplayName("Voltage Type")]
        public XObject Voltage { get; set; }

        [System.ComponentModel.DisplayName("Aggregation Type")]
        public XObject Aggregation { get; set; }

        [System.ComponentModel.DisplayName("Result Type")]
        public XObject ResultType { get; set; }

        [System.ComponentModel.DisplayName("Enable Final Scale")]
        public XObject EnableFinalScale { get; set; }

        [System.ComponentModel.DisplayName("Final Scale")]
        public XObject FinalScale { get; set; }

        [System.ComponentModel.DisplayName("Script")]
        public XObject Script { get; set; }

        public XObject ResultData { get; set; }

        /// <summary>
        /// Every XObject property must already be non-null when this body runs, because each one is
        /// dereferenced without a check.
        /// </summary>
        public CustomExpressionSetupWatch()
        {
            IPAddress.DisplayOnly = true;
            Index.DisplayOnly = true;
            ResultData.DisplayOnly = true;
            IPAddress.ShowComparison = false;
            Index.ShowComparison = false;
            ResultData.ShowComparison = false;

            Enable.Converter = ConvEnable;
            Voltage.Converter = ConvVoltage;
            Aggregation.Converter = ConvAggregation;
            ResultType.Converter = ConvResultType;
            EnableFinalScale.Converter = ConvEnable;
            // FinalScale starts without a converter and only gets one once ResultType raises
            // PropertyChanged.
            FinalScale.Converter = null;
            // Script text goes through an encoding converter configured with a MaxBytes of 120.
            Script.Converter = new ProviderEncoding() { MaxBytes = 120 };
            ResultData.Converter = null;

            ResultType.PropertyChanged += ResultType_PropertyChanged;
        }

        private void ResultType_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateDataValue();
        }

        /// <summary>
        /// Maps the result type to a matching numeric converter for FinalScale; for example, UInt16
        /// selects ProviderRaw&lt;ushort&gt;. When ResultType's Parameter is not a
        /// CustomExprResultType, the method returns early, leaves the current converter untouched
        /// and skips FitToRange.
        /// </summary>
        private void UpdateDataValue()
        {
            if (!(ResultType?.Parameter is CustomExprResultType f))
                return;

            switch (f)
            {
                case CustomExprResultType.Int8:
                    FinalScale.Converter = ConvDataValue_Int8;
                    break;
                case CustomExprResultType.UInt8:
                    FinalScale.Converter = ConvDataValue_UInt8;
                    break;
                case CustomExprResultType.Int16:
                    FinalScale.Converter = ConvDataValue_Int16;
                    break;
                case CustomExprResultType.UInt16:
                    FinalScale.Converter = ConvDataValue_UInt16;
                    break;
                case CustomExprResultType.Int32:
                    FinalScale.Converter = ConvDataValue_Int32;
                    break;
                case CustomExprResultType.UInt32:
                    FinalScale.Converter = ConvDataValue_UInt32;
                    break;
                case CustomExprResultType.Float32:
                    FinalScale.Converter = ConvDataValue_Float32;
                    break;
                case CustomExprResultType.Int64:
                    FinalScale.Converter = ConvDataValue_Int64;
                    break;
                case CustomExprResultType.UInt64:
                    FinalScale.Converter = ConvDataValue_UInt64;
                    break;
                case CustomExprResultType.Double64:
                    FinalScale.Converter = ConvDataValue_Double64;
                    break;
                // Enum values without a matching case get ConvNotUsed, which renders every value
                // as an empty string.
                default:
                    FinalScale.Converter = ConvNotUsed;
                    break;
            }

            // Runs only on the paths that assigned a converter, because the early return above
            // skips it.
            FinalScale.FitToRange(false);
        }

        /// <summary>
        /// ResultData is not copied, and each SetValue passes the source's State along with its
        /// Parameter.
        /// </summary>
        public CustomExpressionSetupWatch MakeClone()
        {
            CustomExpressionSetupWatch theClone = new CustomExpressionSetupWatch();
            theClone.IPAddress.SetValue(IPAddress.Parameter, IPAddress.State);
            theClone.Index.SetValue(Index.Parameter, Index.State);
            theClone.Enable.SetValue(Enable.Parameter, Enable.State);        
            theClone.Voltage.SetValue(Voltage.Parameter, Voltage.State);
            theClone.Aggregation.SetValue(Aggregation.Parameter, Aggregation.State);
            theClone.ResultType.SetValue(ResultType.Parameter, ResultType.State);
            theClone.EnableFinalScale.SetValue(EnableFinalScale.Parameter, EnableFinalScale.State);
            theClone.FinalScale.SetValue(FinalScale.Parameter, FinalScale.State);
            theClone.Script.SetValue(Script.Parameter, Script.State);
            // Set after all values so it overrides whatever converter the clone's ResultType
            // handling may have chosen. ConvBypass formats any value through string interpolation,
            // which turns null into an empty string.
            theClone.FinalScale.Converter = ConvBypass;
            return theClone;
        }


        /// <summary>
        /// These static converters are shared by every instance of this class rather than created
        /// per watch.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);
        public static Provider<object, string> ConvBypass = new Provider<object, string>(f => $"{f}");

        public static ProviderEnum<EnableState> ConvEnable = new ProviderEnum<EnableState>();
        public static ProviderEnum<CustomExprVoltageType> ConvVoltage = new ProviderEnum<CustomExprVoltageType>();
        /// <summary>
        /// Only the aggregation converter supplies its own display-text lambda; the other enum
        /// converters use the default constructor.
        /// </summary>
        public static ProviderEnum<CustomExprAggregation> ConvAggregation = new ProviderEnum<CustomExprAggregation>(f => f.ToDisplayString(" "));
        public static ProviderEnum<CustomExprResultType> ConvResultType = new ProviderEnum<CustomExprResultType>();

        /// <summary>
        /// One raw converter per result type, chosen by UpdateDataValue; for example, Float32 maps
        /// to float and Double64 to double.
        /// </summary>
        public static ProviderRaw<sbyte> ConvDataValue_Int8 = new ProviderRaw<sbyte>();
        public static ProviderRaw<byte> ConvDataValue_UInt8 = new ProviderRaw<byte>();
        public static ProviderRaw<short> ConvDataValue_Int16 = new ProviderRaw<short>();
        public static ProviderRaw<ushort> ConvDataValue_UInt16 = new ProviderRaw<ushort>();
        public static ProviderRaw<int> ConvDataValue_Int32 = new ProviderRaw<int>();
        public static ProviderRaw<uint> ConvDataValue_UInt32 = new ProviderRaw<uint>();
        public static ProviderRaw<float> ConvDataValue_Float32 = new ProviderRaw<float>();
        public static ProviderRaw<long> ConvDataValue_Int64 = new ProviderRaw<long>();
        public static ProviderRaw<ulong> ConvDataValue_UInt64 = new ProviderRaw<ulong>();
        public static ProviderRaw<double> ConvDataValue_Double64 = new ProviderRaw<double>();

    }
}
