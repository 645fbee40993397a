/*
 * Orders "address:port" strings first by the address's numeric value and then by port. When either
 * address fails to parse, it falls back to culture-sensitive text comparison.
 */
namespace LanvoNix.View
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;

    public class ComparerIPAddressWithPort : IComparer<string>
    {
        private const char AddressSplitter = ':';

        public int Compare(string x, string y)
        {
            string[] strArray = (x ?? string.Empty).Split(new char[] { ':' });
            string[] strArray2 = (y ?? string.Empty).Split(new char[] { ':' });
            IPAddress addr = null;
            IPAddress address2 = null;
            if (IPAddress.TryParse(strArray[0], out addr) && IPAddress.TryParse(strArray2[0], out address2))
            {
                uint num = BitConverter.ToUInt32((from o in addr.GetAddressBytes()
                                                 select o).Reverse<byte>().ToArray<byte>(), 0);
                uint num2 = BitConverter.ToUInt32((from p in address2.GetAddressBytes()
                                                   select p).Reverse<byte>().ToArray<byte>(), 0);
                if (num != num2)
                {
                    return num.CompareTo(num2);
                }
                ushort result = 0x1f6;
                if (!ushort.TryParse(strArray.ElementAtOrDefault<string>(1), out result))
                {
                    result = 0x1f6;
                }
                ushort num4 = 0x1f6;
                if (!ushort.TryParse(strArray2.ElementAtOrDefault<string>(1), out num4))
                {
                    num4 = 0x1f6;
                }
                return result.CompareTo(num4);
            }
            return string.Compare(x ?? string.Empty, y ?? string.Empty);
        }
    }
}
