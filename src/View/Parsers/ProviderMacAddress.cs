using System;
using System.Globalization;
using System.Linq;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Shows a 6-byte address as "00-1A-2B-3C-4D-5E" and parses it back ('-' or ':' between the
    /// bytes); other values pass through.
    /// </summary>
    public class ProviderMacAddress : IParseProvider
    {
        public object ParseHandler(object value)
        {
            var text = value as string;
            if (text == null)
                return value;
            var parts = text.Trim().Split('-', ':');
            if (parts.Length != 6)
                return DBNull.Value;
            var bytes = new byte[6];
            for (int i = 0; i < 6; i++)
            {
                if (!byte.TryParse(parts[i].Trim(), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out bytes[i]))
                    return DBNull.Value;
            }
            return bytes;
        }

        public object FormatHandler(object value)
        {
            var bytes = value as byte[];
            if (bytes == null || bytes.Length != 6)
                return value;
            return string.Join("-", bytes.Select(f => f.ToString("X2")));
        }
    }
}
