using System;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Shows a float with DecimalPlaces decimals, or Text when the value is not a number.
    /// Display only: parsing returns the input.
    /// </summary>
    public class ProviderSingleInvalid : IParseProvider
    {
        public int DecimalPlaces { get; set; }
        public string Text { get; set; }

        public ProviderSingleInvalid(int decimalPlaces, string text)
        {
            this.DecimalPlaces = decimalPlaces < 0 ? 0 : decimalPlaces;
            this.Text = text;
        }

        public object ParseHandler(object value)
        {
            return value;
        }

        public object FormatHandler(object value)
        {
            if (!(value is float))
                return String.Empty;
            var fvalue = (float)value;
            if (float.IsNaN(fvalue) || float.IsInfinity(fvalue))
                return this.Text;
            return fvalue.ToString("F" + this.DecimalPlaces.ToString());
        }
    }
}
