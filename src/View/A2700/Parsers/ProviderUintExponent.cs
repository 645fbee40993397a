using System;
using System.Globalization;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// A uint held in units of 10^-exponent, shown with that many decimals: 1234 with exponent 1
    /// shows "123.4". Typed text is scaled back and kept within minimum..maximum.
    /// </summary>
    public class ProviderUintExponent : IParseProviderRange
    {
        private readonly uint _minimum;
        private readonly uint _maximum;
        private readonly uint _exponent;

        public ProviderUintExponent(uint minimum, uint maximum, uint exponent)
        {
            _minimum = minimum;
            _maximum = maximum;
            _exponent = exponent;
        }

        public object ParseHandler(object value)
        {
            var text = value as string;
            decimal parsed;
            if (text == null || !decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out parsed))
                return DBNull.Value;

            decimal raw = Math.Round(parsed * (decimal)Math.Pow(10, _exponent));
            return (uint)Math.Min(Math.Max(raw, _minimum), _maximum);
        }

        public object FormatHandler(object value)
        {
            if (!(value is uint))
                return string.Empty;
            return ((uint)value / (decimal)Math.Pow(10, _exponent)).ToString("F" + _exponent);
        }

        public string GetMaxValue()
        {
            return (string)FormatHandler(_maximum);
        }

        public string GetMinValue()
        {
            return (string)FormatHandler(_minimum);
        }

        public string GetDefault()
        {
            return null;
        }
    }
}
