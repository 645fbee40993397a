/*
 * Formats an IPEndPoint the way AddressPair does, leaving out the port when it equals
 * AddressPair.PortNumber. A null endpoint gives an empty string or array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace LanvoNix.Modbus
{
    public static class IPEndPointEx
    {
        public static string ToAddressString(this IPEndPoint it)
        {
            if (it == null) return string.Empty;
            if (it.Port == AddressPair.PortNumber)
                return it.Address.ToString();
            else
                return string.Format("{0}:{1}", it.Address, it.Port);
        }

        public static byte[] ToAddressBytes(this IPEndPoint it)
        {
            if (it == null) return new byte[0];
            List<byte> result = new List<byte>();
            result.AddRange(it.Address.GetAddressBytes());
            // Port is an int here, so four reversed bytes are appended rather than two.
            if (AddressPair.PortNumber != it.Port) result.AddRange(BitConverter.GetBytes(it.Port).Reverse());
            return result.ToArray();
        }
    }
}
