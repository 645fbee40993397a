using System;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Shows a float with a metric prefix (k, M, G, T; with UseNegative also m and u for values
    /// below 1) and about DecimalPlaces significant decimals: 12345 shows as "12.35k". Display
    /// only: parsing returns the input.
    /// </summary>
    public class ProviderSingleStdPrefix : IParseProvider
    {
        #region Properties
        public int Factor { get; set; }
        public int DecimalPlaces { get; set; } = 3;
        public bool UseNegative { get; set; }
        #endregion

        #region Constructor

        public ProviderSingleStdPrefix() : this(0) { }

        public ProviderSingleStdPrefix(int factor)
        {
            this.Factor = factor;
        }

        #endregion

        #region Interface

        public object ParseHandler(object value)
        {
            return value;
        }

        public object FormatHandler(object value)
        {
            if (!(value is float))
                return String.Empty;

            var exchanged = ((float)value).Exchange(this.Factor, this.UseNegative);
            var result = (double)exchanged.Item1;
            var prefix = exchanged.Item2;

            // Drops one decimal per integer digit past the first, as the legacy provider does.
            var decimalPlaces = this.DecimalPlaces < 0 ? 0 : this.DecimalPlaces;
            var num = 0;
            var loop = 10.0;
            var fval = Math.Abs(result);
            while (num < decimalPlaces)
            {
                if (Math.Round(fval, decimalPlaces - num) < loop)
                    break;
                ++num;
                loop *= 10;
            }

            return result.ToString("F" + (decimalPlaces - num).ToString()) + prefix;
        }

        #endregion
    }
}
