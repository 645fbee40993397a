using System;
using System.Globalization;
using LanvoNix.Modbus;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3500E
{
    /// <summary>
    /// Shows a UserDate as "yyyy-MM-dd" and parses such text back; UserDate corrects a day past
    /// the month's end.
    /// </summary>
    public class ProviderUserDate : IParseProvider
    {
        public object ParseHandler(object value)
        {
            var text = value as string;
            if (text == null)
                return value;
            var parts = text.Trim().Split('-');
            ushort year, month, day;
            if (parts.Length == 3
                && ushort.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out year)
                && ushort.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out month)
                && ushort.TryParse(parts[2], NumberStyles.None, CultureInfo.InvariantCulture, out day))
                return new UserDate(year, month, day);
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            return value is UserDate ? value.ToString() : value;
        }
    }
}
