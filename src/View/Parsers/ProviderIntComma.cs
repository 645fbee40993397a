using System;
using System.Globalization;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Shows an int with thousands separators ("1,234,567") and parses such text back, clamped to
    /// Minimum..Maximum.
    /// </summary>
    public class ProviderIntComma : IParseProviderFull
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; }

        public ProviderIntComma()
            : this(int.MinValue, int.MaxValue) { }

        public ProviderIntComma(int minimum, int maximum)
        {
            this.Minimum = minimum; this.Maximum = maximum;
        }

        public object ParseHandler(object value)
        {
            var text = value as string;
            if (text != null)
            {
                if (text == string.Empty)
                    return String.Empty;
                decimal newValue;
                if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out newValue))
                    return (Int32)_ExtensionsParsers.FitToRangeAlter(this.Minimum, newValue, this.Maximum);
            }
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is int)
                return ((int)value).ToString("N0");
            return string.Empty;
        }

        public object FitToRangeHandler(object value)
        {
            var newValue = value as int?;
            if (newValue != null)
                return (int)_ExtensionsParsers.FitToRangeAlter(this.Minimum, newValue.Value, this.Maximum);
            return this.Minimum;
        }

        public string GetDefault() => null;

        public string GetMaxValue()
        {
            if (this.Maximum == int.MaxValue) return null;
            return this.FormatHandler(this.Maximum).ToString();
        }

        public string GetMinValue()
        {
            if (this.Maximum == int.MaxValue && this.Minimum == int.MinValue) return null;
            return this.FormatHandler(this.Minimum).ToString();
        }
    }
}
