/*
 * Formats float readings as text with DecimalPlaces fixed decimals. DBNull passes through, any
 * non-float shows as zero, and rounded values of 100000 or more display as "Open". Parsing returns
 * its input unchanged.
 */
using System;

namespace LanvoNix.View.A3700N.Measure
{
    public class ProviderResistanceForRTD : Parsers.IParseProvider
    {
        private readonly float MAX_TEMP = 100000f;

        public ushort DecimalPlaces
        {
            get;
            set;
        }
        public ProviderResistanceForRTD(ushort decimalPlaces)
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

            // Rounding happens before the limit test, so 99999.96 with one decimal place becomes
            // 100000.0 and reads "Open".
            val = (float)Math.Round(val, DecimalPlaces);
            return string.Format("{0}", val >= MAX_TEMP ? "Open" : val.ToString("F" + (DecimalPlaces).ToString()));
        }
    }
}
