/*
 * Parses text into a long and formats longs for display, with optional Minimum and Maximum passed
 * as bounds to FitToRangeAlter. Values of 10^12 or more are shown on two lines: the part above
 * 10^12, then the lower twelve digits grouped. ParseHandler strips the line break that
 * FormatHandler inserts, so a formatted value can be read back.
 */
using System;


namespace LanvoNix.View.Parsers
{
    public class ProviderLongForEnergyV2 : IParseProviderRange
    {
        /// <summary>
        /// The quotient by 10^12 is the upper line and the remainder the lower twelve digits.
        /// </summary>
        private const long DIV = 1000000000000;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long? _minimum = null;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long? _maximum = null;
        
        public long? Minimum { get => _minimum; set => _minimum = value; }
        public long? Maximum { get => _maximum; set => _maximum = value; }


        public object ParseHandler(object value)
        {
            var source = value as string;
            // Anything other than a string parses to DBNull.
            if (source == null) return DBNull.Value;

            source = source.Replace(Environment.NewLine, string.Empty);

            // Plain digits parse as long. Text with group separators fails that and falls through
            // to decimal.TryParse, which accepts them under the current culture; the fitted result
            // is then cast to long.
            if (long.TryParse(source, out var curSource))
            {
                return (long)_ExtensionsParsers.FitToRangeAlter((Minimum ?? long.MinValue), curSource, (Maximum ?? long.MaxValue));
            }
            else if (decimal.TryParse(source, out var decSource))
            {
                return (long)_ExtensionsParsers.FitToRangeAlter((Minimum ?? long.MinValue), decSource, (Maximum ?? long.MaxValue));
            }
            else
            {
                return DBNull.Value;
            }
        }

        public object FormatHandler(object value)
        {
            if (value is DBNull) return DBNull.Value;

            // A value that is not a long is formatted as 0.
            var initValue = value as long? ?? 0;            
            var low = initValue / DIV;

            // For example, 1234567890123456 gives an upper part of 1234, so the text is "1,234,"
            // then a new line, then "567,890,123,456". Values below 10^12, and all negatives,
            // print as one N0 line.
            return low > 0
                ? $"{low:N0},{Environment.NewLine}{initValue % DIV:000,000,000,000}"
                : $"{initValue:N0}";
        }

        public object FitToRangeHandler(object value) => value;

        /// <summary>
        /// Returns null when no bound is set; otherwise it returns the bound in FormatHandler's
        /// layout.
        /// </summary>
        public string GetMaxValue()
        {
            if (Maximum.HasValue == false) return null;
            return FormatHandler(Maximum).ToString();
        }

        public string GetMinValue()
        {
            if (Minimum.HasValue == false) return null;
            return FormatHandler(Minimum).ToString();
        }

        public string GetDefault() => null;
    }
}
