using System;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// A ushort counted in steps of Unit: 25 with unit 0.1 and format "F1" shows as "2.5". Typed
    /// text is divided by Unit, rounded and clamped to Minimum..Maximum (in steps).
    /// </summary>
    public class ProviderUshortLevel : IParseProviderFull
    {
        public ushort Minimum { get; set; }
        public ushort Maximum { get; set; }
        public float Unit { get; set; }
        public string Format { get; set; }
        public ushort? Default { get; set; }

        public ProviderUshortLevel(ushort minimum, ushort maximum, float unit, string format)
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
                    return (UInt16)_ExtensionsParsers.FitToRangeAlter(this.Minimum, newValue, this.Maximum);
                }
            }
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is ushort)
                return ((ushort)value * (decimal)this.Unit).ToString(this.Format);
            return string.Empty;
        }

        public object FitToRangeHandler(object value)
        {
            var newValue = value as ushort?;
            if (newValue != null)
                return (ushort)_ExtensionsParsers.FitToRangeAlter(this.Minimum, newValue.Value, this.Maximum);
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
