using System;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Shows a float with DecimalPlaces decimals and parses typed text back, clamped to
    /// Minimum..Maximum; text that is not a number gives DBNull.
    /// </summary>
    public class ProviderSingle : IParseProviderFull, IParseAnnotation
    {
        public float Minimum { get; set; }
        public float Maximum { get; set; }
        public int DecimalPlaces { get; set; }
        public float? Default { get; set; }
        public string Annotation { get; set; }

        public ProviderSingle(int decimalPlaces)
            : this(float.MinValue, float.MaxValue, decimalPlaces, null) { }

        public ProviderSingle(float minimum, float maximum, int decimalPlaces = 3, float? @default = null)
        {
            this.Minimum = minimum;
            this.Maximum = maximum;
            this.DecimalPlaces = decimalPlaces < 0 ? 0 : decimalPlaces;
            this.Default = @default;
        }

        public object ParseHandler(object value)
        {
            var text = value as string;
            if (text != null)
            {
                if (text == string.Empty)
                    return String.Empty;
                double newValue;
                if (double.TryParse(text, out newValue) && !double.IsNaN(newValue))
                {
                    // The entry is rounded to the shown decimals before clamping.
                    newValue = Math.Round(newValue, Math.Min(this.DecimalPlaces, 15));
                    if (newValue < this.Minimum) newValue = this.Minimum;
                    else if (newValue > this.Maximum) newValue = this.Maximum;
                    return (float)newValue;
                }
            }
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is float)
                return ((float)value).ToString("F" + this.DecimalPlaces.ToString());
            return string.Empty;
        }

        public object FitToRangeHandler(object value)
        {
            var newValue = value as float?;
            if (newValue != null)
            {
                if (newValue < this.Minimum) newValue = this.Minimum;
                else if (newValue > this.Maximum) newValue = this.Maximum;
                return newValue;
            }
            return this.Default ?? this.Minimum;
        }

        public string GetDefault()
        {
            if (!this.Default.HasValue) return null;
            return this.FormatHandler(this.Default.Value).ToString();
        }

        public string GetMaxValue()
        {
            if (this.Maximum == float.MaxValue) return null;
            return this.FormatHandler(this.Maximum).ToString();
        }

        public string GetMinValue()
        {
            if (this.Maximum == float.MaxValue && this.Minimum == float.MinValue) return null;
            return this.FormatHandler(this.Minimum).ToString();
        }
    }
}
