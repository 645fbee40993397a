using System;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Parses typed text into a uint clamped to Minimum..Maximum; text that is not a number gives
    /// DBNull.
    /// </summary>
    public class ProviderUint : IParseProviderFull, IParseAnnotation
    {
        public uint Minimum { get; set; }
        public uint Maximum { get; set; }
        public uint? Default { get; set; }
        public string Annotation { get; set; }

        public ProviderUint(uint minimum, uint maximum, uint? @default = null)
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
                    return (UInt32)_ExtensionsParsers.FitToRangeAlter(this.Minimum, newValue, this.Maximum);
            }
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is uint)
                return String.Format("{0}", (uint)value);
            return string.Empty;
        }

        public object FitToRangeHandler(object value)
        {
            var newValue = value as uint?;
            if (newValue != null)
                return (uint)_ExtensionsParsers.FitToRangeAlter(this.Minimum, newValue.Value, this.Maximum);
            return this.Default ?? this.Minimum;
        }

        public string GetDefault()
        {
            if (!this.Default.HasValue) return null;
            return this.FormatHandler(this.Default.Value).ToString();
        }

        public string GetMaxValue()
        {
            if (this.Maximum == UInt32.MaxValue) return null;
            return this.FormatHandler(this.Maximum).ToString();
        }

        public string GetMinValue()
        {
            if (this.Maximum == UInt32.MaxValue && this.Minimum == UInt32.MinValue) return null;
            return this.FormatHandler(this.Minimum).ToString();
        }
    }
}
