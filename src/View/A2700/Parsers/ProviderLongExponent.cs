using System;
using System.Globalization;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// A long held in units of 10^-exponent, shown with that many decimals (with digit grouping
    /// when useGroup is set): 12345 with exponent 3 shows "12.345". Typed text is scaled back and
    /// kept within minimum..maximum.
    /// </summary>
    public class ProviderLongExponent : IParseProviderRange
    {
        private readonly long _minimum;
        private readonly long _maximum;
        private readonly int _exponent;
        private readonly bool _useGroup;

        public ProviderLongExponent(long minimum, long maximum, int exponent, bool useGroup)
        {
            _minimum = minimum;
            _maximum = maximum;
            _exponent = exponent;
            _useGroup = useGroup;
        }

        private decimal Scale
        {
            get { return (decimal)Math.Pow(10, _exponent); }
        }

        private string Format
        {
            get { return (_useGroup ? "#,0." : "0.") + new string('0', _exponent); }
        }

        public object ParseHandler(object value)
        {
            var text = value as string;
            decimal parsed;
            if (text == null || !decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out parsed))
                return DBNull.Value;

            decimal raw = Math.Round(parsed * Scale);
            if (raw < _minimum) raw = _minimum;
            if (raw > _maximum) raw = _maximum;
            return (long)raw;
        }

        public object FormatHandler(object value)
        {
            if (!(value is long))
                return string.Empty;
            return ((long)value / Scale).ToString(Format);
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
