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

            var result = (double)(float)value * Math.Pow(10, this.Factor);
            var prefix = string.Empty;
            var abs = Math.Abs(result);

            if (abs == 0 || double.IsNaN(abs) || double.IsInfinity(abs)) { }
            else if (abs >= 1e12) { result /= 1e12; prefix = "T"; }
            else if (abs >= 1e9) { result /= 1e9; prefix = "G"; }
            else if (abs >= 1e6) { result /= 1e6; prefix = "M"; }
            else if (abs >= 1e3) { result /= 1e3; prefix = "k"; }
            else if (this.UseNegative && abs < 1e-3) { result /= 1e-6; prefix = "u"; }
            else if (this.UseNegative && abs < 1) { result /= 1e-3; prefix = "m"; }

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
