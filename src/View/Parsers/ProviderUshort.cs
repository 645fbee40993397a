using System;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Parses typed text into a ushort clamped to Minimum..Maximum; text that is not a number
    /// gives DBNull.
    /// </summary>
    public class ProviderUshort : IParseProviderFull, IParseAnnotation
    {
        public ushort Minimum { get; set; }
        public ushort Maximum { get; set; }
        public ushort? Default { get; set; }
        public string Annotation { get; set; }

        public ProviderUshort()
            : this(ushort.MinValue, ushort.MaxValue, null) { }

        public ProviderUshort(ushort Min, ushort Max, ushort? DefaultValue = null)
        {
            this.Minimum = Min; this.Maximum = Max; this.Default = DefaultValue;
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
                    return (UInt16)_ExtensionsParsers.FitToRangeAlter(this.Minimum, newValue, this.Maximum);
            }
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is ushort)
                return String.Format("{0}", (ushort)value);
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

        public string GetMaxValue()
        {
            if (this.Maximum == ushort.MaxValue) return null;
            return this.FormatHandler(this.Maximum).ToString();
        }

        public string GetMinValue()
        {
            if (this.Maximum == ushort.MaxValue && this.Minimum == ushort.MinValue) return null;
            return this.FormatHandler(this.Minimum).ToString();
        }
    }
}
