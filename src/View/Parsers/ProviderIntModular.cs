using System;
using System.Globalization;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Shows an int counter modulo 10^Digits with Decimals decimal places, as a meter with
    /// Digits figures rolls over; with (6, 3) 1234567890 shows as "567.890". Text parses back
    /// into the stored units, clamped into 0..10^Digits-1.
    /// </summary>
    public class ProviderIntModular : IParseProviderFull
    {
        public int Digits { get; set; }
        public int Decimals { get; set; }

        public ProviderIntModular(int digits, int decimals)
        {
            this.Digits = digits; this.Decimals = decimals;
        }

        private int Modulus => (int)Math.Pow(10, this.Digits);
        private decimal Scale => (decimal)Math.Pow(10, this.Decimals);

        public object ParseHandler(object value)
        {
            var text = value as string;
            if (text != null)
            {
                if (text == string.Empty)
                    return String.Empty;
                decimal newValue;
                if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out newValue))
                    return (Int32)_ExtensionsParsers.FitToRangeAlter(0, newValue * this.Scale, this.Modulus - 1);
            }
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is int)
                return ((((int)value) % this.Modulus) / this.Scale).ToString("N" + this.Decimals);
            return string.Empty;
        }

        public object FitToRangeHandler(object value)
        {
            var newValue = value as int?;
            if (newValue != null)
                return newValue.Value % this.Modulus;
            return 0;
        }

        public string GetDefault() => null;

        public string GetMaxValue() => this.FormatHandler(this.Modulus - 1).ToString();

        public string GetMinValue() => this.FormatHandler(0).ToString();
    }
}
