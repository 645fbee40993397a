using System;
using System.Globalization;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// A float shown in its shortest round-trip form (0.0025 stays "0.0025"), typed text clamped
    /// to Minimum..Maximum.
    /// </summary>
    public class ProviderSingleNormal : IParseProviderFull
    {
        public float Minimum { get; set; }
        public float Maximum { get; set; }
        public float? Default { get; set; }

        public ProviderSingleNormal(float minimum, float maximum)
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
                float newValue;
                if (float.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out newValue) && !float.IsNaN(newValue))
                    return Math.Min(Math.Max(newValue, this.Minimum), this.Maximum);
            }
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is float)
                return ((float)value).ToString("G", CultureInfo.CurrentCulture);
            return string.Empty;
        }

        public object FitToRangeHandler(object value)
        {
            var newValue = value as float?;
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
