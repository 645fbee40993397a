/*
 * Describes the fields of a DI channel record of type StuffChannelDI and marks the channel ID as
 * display-only. It binds polarity and minimum pulse width to static converters that every instance
 * shares. GetProviders yields the declared providers with ConvNotUsed last.
 */
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using LanvoNix.View.Parsers;
using System.Collections.Generic;
using System.ComponentModel;

namespace LanvoNix.View.A3500E.Module
{
    public class StuffChannelDIWatch : Watchable<StuffChannelDI>
    {
        [DisplayName("DI Channel")]
        public XObject ChannelID { get; set; }

        [DisplayName("Polarity")]
        public XObject Polarity { get; set; }

        [DisplayName("Min. Pulse Width")]
        public XObject MinPulseWidth { get; set; }

        public StuffChannelDIWatch()
        {
            ChannelID.DisplayOnly = true;

            Polarity.Converter = ConvPolarity;
            MinPulseWidth.Converter = ConvMinPulseWidth;
        }

        #region IP kinds

        /// <summary>
        /// Its lambda returns an empty string for any input.
        /// </summary>
        public static Provider<object?, string> ConvNotUsed = new(f => string.Empty);

        #endregion // IP kinds

        #region IP
        public static ProviderUshort ConvMinPulseWidth = new(10, 255, 10);
        public static ProviderUshort ConvHoldTime = new(1, 16383, 3600);
        public static ProviderEnum<Polarity> ConvPolarity = new();
        #endregion // IP

        /// <summary>
        /// Returns true only when ipp equals ConvNotUsed under ==; every other provider gives
        /// false.
        /// </summary>
        public static bool IsFixedProvider(IParseProvider ipp)
        {
            if (ConvNotUsed == ipp)
                return true;

            return false;
        }

        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvMinPulseWidth;
            yield return ConvHoldTime;
            yield return ConvPolarity;

            yield return ConvNotUsed;
        }
    }
}
