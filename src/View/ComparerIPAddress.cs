namespace LanvoNix.View
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;

    public class ComparerIPAddress : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            IPAddress addr = null;
            IPAddress address2 = null;
            if (IPAddress.TryParse(x ?? string.Empty, out addr) && IPAddress.TryParse(y ?? string.Empty, out address2))
            {
                // Reversing the network-order bytes lets BitConverter on a little-endian machine
                // read the address as one unsigned number.
                uint num = BitConverter.ToUInt32((from o in addr.GetAddressBytes()
                                                 select o).Reverse<byte>().ToArray<byte>(), 0);
                uint num2 = BitConverter.ToUInt32((from p in address2.GetAddressBytes()
                                                   select p).Reverse<byte>().ToArray<byte>(), 0);
                return num.CompareTo(num2);
            }
            return string.CompareOrdinal(x ?? string.Empty, y ?? string.Empty);
        }
    }
}
