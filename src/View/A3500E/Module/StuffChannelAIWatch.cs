/*
 * Describes the editable fields of an AI channel record of type StuffChannelAI as display-named
 * XObject properties, and binds each field except the display-only channel ID to a static
 * converter. The providers are static, so every instance of this watch shares the same converter
 * objects. GetProviders yields them all with ConvNotUsed last, and IsFixedProvider singles out
 * ConvNotUsed.
 */
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using LanvoNix.View.Parsers;
using System.Collections.Generic;
using System.ComponentModel;

namespace LanvoNix.View.A3500E.Module
{
    public class StuffChannelAIWatch : Watchable<StuffChannelAI>
    {
        [DisplayName("AI Channel")]
        public XObject ChannelID { get; set; }

        [DisplayName("Type")]
        public XObject AnalogType { get; set; }

        [DisplayName("Average Size")]
        public XObject AverageSize { get; set; }

        [DisplayName("Sign")]
        public XObject Sign { get; set; }

        [DisplayName("High Value")]
        public XObject HighValue { get; set; }

        [DisplayName("Low Value")]
        public XObject LowValue { get; set; }

        /// <summary>
        /// Every XObject property is dereferenced here, so each must already be set when this
        /// constructor body runs; ChannelID gets no converter and is only marked display-only.
        /// </summary>
        public StuffChannelAIWatch()
        {
            ChannelID.DisplayOnly = true;

            AnalogType.Converter = ConvAnalogType;
            AverageSize.Converter = ConvAverageSize;
            Sign.Converter = ConvSign;
            HighValue.Converter = ConvHigh;
            LowValue.Converter = ConvLow;
        }

        #region IP kinds

        /// <summary>
        /// Its lambda returns an empty string for any input.
        /// </summary>
        public static Provider<object?, string> ConvNotUsed = new(f => string.Empty);

        #endregion // IP kinds

        #region IP
        public static ProviderEnum<AnalogType> ConvAnalogType = new(f => f.ToDisplayString());
        public static ProviderEnum<AverageSize> ConvAverageSize = new(f => f.ToDisplayString());
        public static ProviderEnum<SignType2> ConvSign = new();
        /// <summary>
        /// ConvHigh and ConvLow are separate instances built with the same arguments, so a change
        /// to one leaves the other as it is.
        /// </summary>
        public static ProviderSingle ConvHigh = new(-999999.9f, 999999.9f, 1);
        public static ProviderSingle ConvLow = new(-999999.9f, 999999.9f, 1);
        #endregion // IP


        /// <summary>
        /// Returns true only when ipp equals ConvNotUsed under ==; any other provider gives false.
        /// </summary>
        public static bool IsFixedProvider(IParseProvider ipp)
        {
            if (ConvNotUsed == ipp)
                return true;
            return false;
        }

        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvAnalogType;
            yield return ConvAverageSize;
            yield return ConvSign;
            yield return ConvHigh;
            yield return ConvLow;

            yield return ConvNotUsed;
        }
    }
}
