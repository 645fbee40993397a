/*
 * Turns float readings into text with DecimalPlaces fixed decimals, passes DBNull through and
 * shows other types as zero. Parsing returns its input unchanged. Rounded values at or above
 * 100000 show a dash instead of a number.
 */
using System;

namespace LanvoNix.View.A3700N.Measure
{
    public class ProviderTemperatureForRTD : Parsers.IParseProvider
    {
        private readonly float MAX_TEMP = 100000f;

        public ushort DecimalPlaces
        {
            get;
            set;
        }
        public ProviderTemperatureForRTD(ushort decimalPlaces)
        {
            DecimalPlaces = decimalPlaces;
        }
        public object ParseHandler(object value)
        {
            return value;
        }
        public object FormatHandler(object value)
        {
            if (value is DBNull)
                return DBNull.Value;

            float val;
            if (value is float)
                val = (float)value;
            else
                val = 0;

            // Math.Round accepts at most 15 digits, so a DecimalPlaces above 15 makes this call
            // throw.
            val = (float)Math.Round(val, DecimalPlaces);
            return string.Format("{0}", val >= MAX_TEMP ? "—" : val.ToString("F" + (DecimalPlaces).ToString()));
        }
    }
}
