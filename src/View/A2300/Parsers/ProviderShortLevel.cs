using System;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// A short counted in steps of Unit, as ProviderUshortLevel: -25 with unit 0.1 and format
    /// "F1" shows as "-2.5". Typed text is divided by Unit, rounded and clamped to
    /// Minimum..Maximum (in steps).
    /// </summary>
    public class ProviderShortLevel : IParseProviderFull
    {
        public short Minimum { get; set; }
        public short Maximum { get; set; }
        public float Unit { get; set; }
        public string Format { get; set; }
        public short? Default { get; set; }

        public ProviderShortLevel(short minimum, short maximum, float unit, string format)
        {
            this.Minimum = minimum;
            this.Maximum = maximum;
            this.Unit = unit;
            this.Format = format;
        }

        public object ParseHandler(object value)
        {
            var text = value as string;
            if (text != null)
            {
                if (text == string.Empty)
                    return String.Empty;
                decimal newValue;
                if (decimal.TryParse(text, out newValue) && this.Unit > 0)
                {
                    newValue = Math.Round(newValue / (decimal)this.Unit, MidpointRounding.AwayFromZero);
                    return (short)Math.Min(Math.Max(newValue, this.Minimum), this.Maximum);
                }
            }
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is short)
                return ((short)value * (decimal)this.Unit).ToString(this.Format);
            return string.Empty;
        }

        public object FitToRangeHandler(object value)
        {
            var newValue = value as short?;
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
