using System;
using System.Globalization;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Shows a DateTime with Format and parses text in that format back; other values pass
    /// through.
    /// </summary>
    public class ProviderDateTime : IParseProvider
    {
        public string Format { get; set; }

        public ProviderDateTime(string format)
        {
            this.Format = format;
        }

        public object ParseHandler(object value)
        {
            var text = value as string;
            if (text == null)
                return value;
            DateTime result;
            if (DateTime.TryParseExact(text.Trim(), this.Format, CultureInfo.CurrentCulture, DateTimeStyles.None, out result))
                return result;
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            return value is DateTime ? ((DateTime)value).ToString(this.Format) : value;
        }
    }
}
