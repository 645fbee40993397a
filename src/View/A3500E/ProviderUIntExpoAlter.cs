using System;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3500E
{
    /// <summary>
    /// The uint form of ProviderUshortExpoAlter: a uint stored in 10^-Exponent units, shown with
    /// DecimalPlaces decimals and clamped to Minimum..Maximum.
    /// </summary>
    public class ProviderUIntExpoAlter : IParseProviderFull
    {
        public uint Minimum { get; set; }
        public uint Maximum { get; set; }
        public uint Exponent { get; set; }
        public uint DecimalPlaces { get; set; }
        public uint? Default { get; set; }

        public ProviderUIntExpoAlter(uint minimum, uint maximum, uint exponent, uint decimalPlaces, uint? @default)
        {
            this.Minimum = minimum;
            this.Maximum = maximum;
            this.Exponent = exponent;
            this.DecimalPlaces = decimalPlaces;
            this.Default = @default;
        }

        private decimal Multiplier => (decimal)Math.Pow(10, this.Exponent);

        public object ParseHandler(object value)
        {
            var text = value as string;
            if (text != null)
            {
                if (text == string.Empty)
                    return String.Empty;
                decimal newValue;
                if (decimal.TryParse(text, out newValue))
                    return (UInt32)_ExtensionsParsers.FitToRangeAlter(this.Minimum, newValue * this.Multiplier, this.Maximum);
            }
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (!(value is uint))
                return string.Empty;
            return ((uint)value / this.Multiplier).ToString("F" + this.DecimalPlaces.ToString());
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
            if (this.Maximum == uint.MaxValue) return null;
            return this.FormatHandler(this.Maximum).ToString();
        }

        public string GetMinValue()
        {
            if (this.Maximum == uint.MaxValue && this.Minimum == uint.MinValue) return null;
            return this.FormatHandler(this.Minimum).ToString();
        }
    }
}
