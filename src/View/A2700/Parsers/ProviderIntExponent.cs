using System;
using System.Globalization;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// An int held in units of 10^-exponent, shown with that many decimals: 1234 with exponent 1
    /// shows "123.4". Typed text is scaled back and kept within minimum..maximum.
    /// </summary>
    public class ProviderIntExponent : IParseProviderRange
    {
        private readonly int _minimum;
        private readonly int _maximum;
        private readonly int _exponent;

        public ProviderIntExponent(int minimum, int maximum, int exponent)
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
            return (int)Math.Min(Math.Max(raw, _minimum), _maximum);
        }

        public object FormatHandler(object value)
        {
            if (!(value is int))
                return string.Empty;
            return ((int)value / (decimal)Math.Pow(10, _exponent)).ToString("F" + _exponent);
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
