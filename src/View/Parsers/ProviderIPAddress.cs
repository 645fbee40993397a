using System;
using System.Linq;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Shows a 4-byte address as "a.b.c.d" and parses that text back into 4 bytes; an address
    /// followed by four port bytes (most significant first, IPEndPointEx.ToAddressBytes) shows as
    /// "a.b.c.d:port". Other values pass through.
    /// </summary>
    public class ProviderIPAddress : IParseProvider
    {
        public object ParseHandler(object value)
        {
            var text = value as string;
            if (text == null)
                return value;
            var parts = text.Trim().Split('.');
            if (parts.Length != 4)
                return DBNull.Value;
            var bytes = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                if (!byte.TryParse(parts[i].Trim(), out bytes[i]))
                    return DBNull.Value;
            }
            return bytes;
        }

        public object FormatHandler(object value)
        {
            var bytes = value as byte[];
            if (bytes == null || (bytes.Length != 4 && bytes.Length != 8))
                return value;
            var text = string.Join(".", bytes.Take(4).Select(f => f.ToString()));
            if (bytes.Length == 8)
                text += ":" + (bytes[4] << 24 | bytes[5] << 16 | bytes[6] << 8 | bytes[7]);
            return text;
        }
    }
}
