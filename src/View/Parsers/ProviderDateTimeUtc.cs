using System;
using LanvoNix.Modbus.Shared;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Shows a UTC DateTime as local time, TimezoneOffset minutes ahead plus the summer-time offset
    /// of DstConverter when set, with Format. Display only: parsing returns the input.
    /// </summary>
    public class ProviderDateTimeUtc : IParseProvider
    {
        public string Format { get; set; }
        public short TimezoneOffset { get; set; }
        public IDstConverter DstConverter { get; set; }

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
            var utc = (DateTime)value;
            var dstOffset = this.DstConverter != null ? this.DstConverter.GetDstOffset(utc, this.TimezoneOffset) : 0;
            return utc.AddMinutes(this.TimezoneOffset + dstOffset).ToString(this.Format);
        }
    }
}
