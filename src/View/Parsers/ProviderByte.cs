using System;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Parses typed text into a byte clamped to Minimum..Maximum; text that is not a number gives
    /// DBNull.
    /// </summary>
    public class ProviderByte : IParseProviderFull, IParseAnnotation
    {
        public byte Minimum { get; set; }
        public byte Maximum { get; set; }
        public byte? Default { get; set; }
        public string Annotation { get; set; }

        public ProviderByte(byte minimum, byte maximum, byte? @default = null)
        {
            this.Minimum = minimum; this.Maximum = maximum; this.Default = @default;
        }

        public object ParseHandler(object value)
        {
            var text = value as string;
            if (text != null)
            {
                if (text == string.Empty)
                    return String.Empty;
                decimal newValue;
                if (decimal.TryParse(text, out newValue))
                    return (Byte)_ExtensionsParsers.FitToRangeAlter(this.Minimum, newValue, this.Maximum);
            }
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is byte)
                return String.Format("{0}", (byte)value);
            return string.Empty;
        }

        public object FitToRangeHandler(object value)
        {
            var newValue = value as byte?;
            if (newValue != null)
                return (byte)_ExtensionsParsers.FitToRangeAlter(this.Minimum, newValue.Value, this.Maximum);
            return this.Default ?? this.Minimum;
        }

        public string GetDefault()
        {
            if (!this.Default.HasValue) return null;
            return this.FormatHandler(this.Default.Value).ToString();
        }

        public string GetMaxValue()
        {
            if (this.Maximum == Byte.MaxValue) return null;
            return this.FormatHandler(this.Maximum).ToString();
        }

        public string GetMinValue()
        {
            if (this.Maximum == Byte.MaxValue && this.Minimum == Byte.MinValue) return null;
            return this.FormatHandler(this.Minimum).ToString();
        }
    }
}
