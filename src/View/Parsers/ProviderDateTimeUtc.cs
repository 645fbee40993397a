using System;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Shows a UTC DateTime as local time, TimezoneOffset minutes ahead, with Format. Display
    /// only: parsing returns the input.
    /// </summary>
    public class ProviderDateTimeUtc : IParseProvider
    {
        public string Format { get; set; }
        public short TimezoneOffset { get; set; }

        public ProviderDateTimeUtc(string format, short timezoneOffset = 0)
        {
            this.Format = format;
            this.TimezoneOffset = timezoneOffset;
        }

        public object ParseHandler(object value)
        {
            return value;
        }

        public object FormatHandler(object value)
        {
            if (!(value is DateTime))
                return value;
            return ((DateTime)value).AddMinutes(this.TimezoneOffset).ToString(this.Format);
        }
    }
}
