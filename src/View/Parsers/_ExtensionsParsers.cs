using System;
using System.Collections.Generic;

namespace LanvoNix.View.Parsers
{
    public static class _ExtensionsParsers
    {
        /// <summary>
        /// Clamps value into minimum..maximum.
        /// </summary>
        public static decimal FitToRangeAlter(decimal minimum, decimal value, decimal maximum)
        {
            if (value < minimum) return minimum;
            if (value > maximum) return maximum;
            return value;
        }

        /// <summary>
        /// Runs the value through each provider's FormatHandler in order; each output is the next
        /// one's input.
        /// </summary>
        public static object ToString(this object value, IEnumerable<IParseProvider> providers)
        {
            if (providers == null)
                return value;
            foreach (var provider in providers)
            {
                if (provider != null)
                    value = provider.FormatHandler(value);
            }
            return value;
        }
        /// <summary>
        /// Scales value by 10^factor and picks a metric prefix (k, M, G, T; with useNegative also
        /// m and u below 1): 12345 gives (12.345, "k").
        /// </summary>
        public static Tuple<float, string> Exchange(this float value, int factor, bool useNegative)
        {
            var result = (double)value * Math.Pow(10, factor);
            var prefix = string.Empty;
            var abs = Math.Abs(result);

            if (abs == 0 || double.IsNaN(abs) || double.IsInfinity(abs)) { }
            else if (abs >= 1e12) { result /= 1e12; prefix = "T"; }
            else if (abs >= 1e9) { result /= 1e9; prefix = "G"; }
            else if (abs >= 1e6) { result /= 1e6; prefix = "M"; }
            else if (abs >= 1e3) { result /= 1e3; prefix = "k"; }
            else if (useNegative && abs < 1e-3) { result /= 1e-6; prefix = "u"; }
            else if (useNegative && abs < 1) { result /= 1e-3; prefix = "m"; }

            return Tuple.Create((float)result, prefix);
        }
    }
}
