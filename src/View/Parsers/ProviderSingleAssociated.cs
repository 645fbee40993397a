/*
 * Formats float values with a metric prefix and optional unit chosen by DisplayType; parsing
 * passes values through unchanged. Normally each FormatHandler call picks a prefix for that value
 * alone. SetFormat can instead install a shared formatter, based on the largest magnitude in a
 * set, so related numbers share one prefix; ResetFormat goes back to per-value formatting. The
 * prefix comes from the MakeMetricPrefix extension, which writes the modifier and suffix fields
 * that the formatters read.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;


namespace LanvoNix.View.Parsers
{
    public class ProviderSingleAssociated : IParseProvider, IParseAssociated
    {
        public ProviderSingleAssociated() : this(0) { }
        /// <summary>
        /// Set by SetFormat and cleared by ResetFormat or a failed SetFormat; while set, it
        /// replaces per-value prefix selection.
        /// </summary>
        private Func<float, string> _formatter = null;

        /// <summary>
        /// The lambda built in SetFormat reads these fields when it runs instead of keeping its own
        /// copies.
        /// </summary>
        private string _suffix = string.Empty;
        private double _modifier = 1.0;

        /// <summary>
        /// Power of ten applied to each value before dividing by the modifier, so Factor 3
        /// multiplies by 1000.
        /// </summary>
        public int Factor { get; set; } = 0;
        public int DecimalPlaces { get; set; } = 3;
        public bool UseMilli { get; set; } = false;
        public bool LinkDecimalPlaces { get; set; } = false;
        public string Unit { get; set; } = string.Empty;
        public ProviderDisplayType DisplayType { get; set; } = ProviderDisplayType.Digits_Prefix;

        public ProviderSingleAssociated(int factor) => Factor = factor;


        public object ParseHandler(object value) => value;

        public object FormatHandler(object value)
        {
            if (value is DBNull) return DBNull.Value;

            // A value that is not a float is formatted as 0.
            var src = value as float? ?? 0.0f;

            if (_formatter != null) return _formatter(src);

            src.MakeMetricPrefix(Factor, UseMilli, out _modifier, out _suffix);
            return Format(src, (float)_modifier, _suffix);
        }

        public void SetFormat(params object[] values)
        {
            try
            {
                // Only float arguments count; with none left, the shared formatter is removed.
                var items = values.OfType<float>().ToList();

                if (items.Any())
                {
                    var maxValue = items.Max(f => f < 0 ? -f : f);

                    // Magnitudes at or above this threshold switch all values to the exponential
                    // Format(float) overload.
                    if (maxValue >= 9.99999995904e+11)
                    {
                        _formatter = Format;
                    }
                    else
                    {
                        maxValue.MakeMetricPrefix(Factor, UseMilli, out _modifier, out _suffix);
                        // Fixes one decimal count from the largest value: if it scales to 12.3 and
                        // DecimalPlaces is 3, floor(log10 12.3) is 1, giving 2 decimals. Format
                        // uses this count only when LinkDecimalPlaces is true.
                        var srcDecimalPlaces = DecimalPlaces - (int)Math.Floor(Math.Log10(maxValue / _modifier));
                        _formatter = (r) => Format(r, (float)_modifier, _suffix, srcDecimalPlaces);
                    }
                }
                else
                {
                    _formatter = null;
                }
            }
            catch
            {
                // Any exception while choosing the format falls back to per-value formatting.
                _formatter = null;
            }
        }

        public void ResetFormat() => _formatter = null;

        /// <summary>
        /// A srcDecimalPlaces of -1 means no shared decimal count.
        /// </summary>
        private string Format(float src, float modifier, string prefix, int srcDecimalPlaces = -1)
        {
            var isEmptyPrefix = string.IsNullOrEmpty(prefix);
            var isEmptyUint = string.IsNullOrEmpty(Unit);

            // Display types without digits return only the label, or an empty string when the
            // label would be empty, before any number is computed.
            switch (DisplayType)
            {
                case ProviderDisplayType.Prefix: if (isEmptyPrefix) goto case ProviderDisplayType.None; return prefix;
                case ProviderDisplayType.Prefix_Unit: if (isEmptyPrefix && isEmptyUint) goto case ProviderDisplayType.None; return prefix + Unit;
                case ProviderDisplayType.Prefix_Unit_Brackets: if (isEmptyPrefix && isEmptyUint) goto case ProviderDisplayType.None; return "[" + prefix + Unit + "]";
                case ProviderDisplayType.None: return string.Empty;
                default: break;
            }

            // The raw value is scaled by 10^Factor and divided by the prefix modifier.
            var result = src * Math.Pow(10, Factor) / modifier;
            var newText = string.Empty;

            if (LinkDecimalPlaces && srcDecimalPlaces >= 0)
            {
                newText = result.ToString($"F{srcDecimalPlaces}");
            }
            else if (DecimalPlaces > 0)
            {
                // Values of 1 or more keep about DecimalPlaces+1 significant digits. With
                // DecimalPlaces 3, 45.678 has log 1.66, so it gets 2 decimals and prints "45.68";
                // 12345 would need -1 and is clamped to 0. Values below 1, including 0 whose log
                // is negative infinity, keep all DecimalPlaces decimals, so 0.5 prints "0.500".
                var absLog = Math.Log10(Math.Abs(result));

                if (double.IsNegativeInfinity(absLog) || absLog < 0) absLog = 0;

                var curDecimalPlaces = DecimalPlaces - (int)Math.Floor(absLog);

                if (curDecimalPlaces < 0) curDecimalPlaces = 0;

                result = Math.Round(result, curDecimalPlaces);
                newText = result.ToString($"F{curDecimalPlaces}");
            }
            else if (DecimalPlaces == 0)
            {
                result = Math.Round(result, 0);
                newText = $"{result:F0}";
            }
            else if (DecimalPlaces < 0)
            {
                // A negative setting rounds to that many decimals with the sign removed, so -2
                // rounds to 2 places, and prints without padding zeros.
                result = Math.Round(result, -DecimalPlaces);
                newText = $"{result}";
            }

            if (result == 0 && !isEmptyPrefix) isEmptyPrefix = true; // & V, mA

            switch (DisplayType)
            {
                // A thin space (U+2009) separates the number from the prefix and unit; when both
                // would be empty, only the digits are returned.
                case ProviderDisplayType.Digits_Prefix: if (isEmptyPrefix) goto case ProviderDisplayType.Digits; return newText + "\u2009" + prefix;
                case ProviderDisplayType.Digits_Prefix_Unit: if (isEmptyPrefix && isEmptyUint) goto case ProviderDisplayType.Digits; return newText + "\u2009" + prefix + Unit;
                case ProviderDisplayType.Digits_Prefix_Unit_Brackets: if (isEmptyPrefix && isEmptyUint) goto case ProviderDisplayType.Digits; return newText + "\u2009[" + prefix + Unit + "]";
                // The split layout puts the prefix next to the number and the unit in its own
                // brackets, as in "1.23 k [V]" with thin spaces.
                case ProviderDisplayType.Digits_Prefix_Unit_Brackets_Split:
                    if (isEmptyPrefix && isEmptyUint) goto case ProviderDisplayType.Digits;
                    if (isEmptyUint) return newText + "\u2009" + prefix;
                    if (isEmptyPrefix) return newText + "\u2009[" + Unit + "]";
                    return newText + "\u2009" + prefix + "\u2009[" + Unit + "]";
                case ProviderDisplayType.Digits: return newText;
                default: break;
            }

            return string.Empty;
        }
  
        /// <summary>
        /// Exponential layout never shows a prefix: 1.5e12 becomes "1.500E+12", followed by the
        /// unit as DisplayType requires; Prefix and None give an empty string.
        /// </summary>
        private string Format(float src)
        {
            var isEmptyUint = string.IsNullOrEmpty(Unit);
            var exponential = $"{src:0.000E+00}";

            switch (DisplayType)
            {
                case ProviderDisplayType.Digits_Prefix_Unit: if (isEmptyUint) goto case ProviderDisplayType.Digits; return exponential + "\u2009" + Unit;
                case ProviderDisplayType.Digits_Prefix_Unit_Brackets: if (isEmptyUint) goto case ProviderDisplayType.Digits; return exponential + "\u2009[" + Unit + "]";
                case ProviderDisplayType.Digits_Prefix_Unit_Brackets_Split: if (isEmptyUint) goto case ProviderDisplayType.Digits; return exponential + "\u2009[" + Unit + "]";
                case ProviderDisplayType.Digits:
                case ProviderDisplayType.Digits_Prefix:
                    return exponential;

                case ProviderDisplayType.Prefix_Unit_Brackets: if (isEmptyUint) goto case ProviderDisplayType.Prefix_Unit; return "[" + Unit + "]";
                case ProviderDisplayType.Prefix_Unit: return Unit;
                case ProviderDisplayType.None:
                default: break;
            }

            return string.Empty;
        }
    }
}
