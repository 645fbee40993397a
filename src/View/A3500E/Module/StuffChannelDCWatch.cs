/*
 * Describes the fields of a DC channel record of type StuffChannelDC as display-named XObjects.
 * The constructor binds sign, shunt rated current, shunt voltage and minimum measured value to
 * static converters that every instance shares. GetProviders yields all the static providers
 * declared here with ConvNotUsed last, and IsFixedProvider singles out ConvNotUsed.
 */
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using LanvoNix.View.Parsers;
using System.Collections.Generic;
using System.ComponentModel;

namespace LanvoNix.View.A3500E.Module
{
    public class StuffChannelDCWatch : Watchable<StuffChannelDC>
    {
        [DisplayName("DC Channel")]
        public XObject ChannelType { get; set; }

        [DisplayName("Shunt Resistor Voltage")]
        public XObject ShuntOutputVoltage { get; set; }

        [DisplayName("Shunt Resistor Rated Current")]
        public XObject ShuntRatedCurrent { get; set; }

        [DisplayName("Sign")]
        public XObject Sign { get; set; }

        [DisplayName("Min. Measured Value")]
        public XObject MinMeasuredValue { get; set; }

        /// <summary>
        /// Unlike the other channel watches, no field is marked display-only, and ChannelType is
        /// given no converter here.
        /// </summary>
        public StuffChannelDCWatch()
        {
            Sign.Converter = ConvSign;
            ShuntRatedCurrent.Converter = ConvShuntCurrent;
            ShuntOutputVoltage.Converter = ConvShuntVoltage;
            MinMeasuredValue.Converter = ConvMinMeas;
        }

        #region IP kinds

        /// <summary>
        /// Returns an empty string for any input; it is the only provider IsFixedProvider reports
        /// as fixed.
        /// </summary>
        public static Provider<object?, string> ConvNotUsed = new(f => string.Empty);

        #endregion // IP kinds

        #region IP
        public static ProviderEnum<DCType> ConvDCType = new();
        public static ProviderEnum<SignType2> ConvSign = new();
        /// <summary>
        /// These are static instances, so every StuffChannelDCWatch uses the same objects.
        /// </summary>
        public static ProviderSingle ConvShuntCurrent = new(1, 9999, 0);
        public static ProviderSingle ConvShuntVoltage = new(1, 999, 0);
        public static ProviderSingle ConvMinMeas = new(0, 20, 2);
        public static ProviderUshortExponentV2 ConvTimeDelay = new(0, 1000, 2, 2, 0);
        #endregion // IP


        public static bool IsFixedProvider(IParseProvider ipp)
        {
            if (ConvNotUsed == ipp)
                return true;
            return false;
        }

        /// <summary>
        /// Yields the enum providers and numeric providers first and ConvNotUsed last.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvDCType;
            yield return ConvSign;
            yield return ConvShuntCurrent;
            yield return ConvShuntVoltage;
            yield return ConvMinMeas;
            yield return ConvTimeDelay;

            yield return ConvNotUsed;
        }
    }
}
