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
    }
}
