using System;
using System.Globalization;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// A uint shown with group separators (1234567 as "1,234,567"); typed text may carry them and
    /// is clamped to Minimum..Maximum.
    /// </summary>
    public class ProviderUintNumber : IParseProviderFull
    {
        public uint Minimum { get; set; }
        public uint Maximum { get; set; }
        public uint? Default { get; set; }

        public ProviderUintNumber(uint minimum, uint maximum)
        {
            this.Minimum = minimum;
            this.Maximum = maximum;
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
                    return (uint)Math.Min(Math.Max(Math.Round(newValue), this.Minimum), this.Maximum);
            }
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is uint)
                return ((uint)value).ToString("N0", CultureInfo.CurrentCulture);
            return string.Empty;
        }

        public object FitToRangeHandler(object value)
        {
            var newValue = value as uint?;
            if (newValue != null)
                return Math.Min(Math.Max(newValue.Value, this.Minimum), this.Maximum);
            return this.Default ?? this.Minimum;
        }

        public string GetDefault()
        {
            if (!this.Default.HasValue) return null;
            return this.FormatHandler(this.Default.Value).ToString();
        }

        public string GetMaxValue() => this.FormatHandler(this.Maximum).ToString();

        public string GetMinValue() => this.FormatHandler(this.Minimum).ToString();
    }
}
