/*
 * Converts IP address text to an unsigned integer, or null when it is blank or unparsable.
 */
using System;
using System.Net;

namespace LanvoNix.Main.Biz
{
    public static class _ExtensionsBiz
    {
        public static uint? ConvertToAddr(string s)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(s))
                    return null;
                IPAddress addr;
                if (!IPAddress.TryParse(s, out addr))
                    return null;
                var bs = addr.GetAddressBytes();
                return BitConverter.ToUInt32(bs, 0);
            }
            catch
            {
                return null;
            }
        }
    }
}
