namespace LanvoNix.Modbus.A2300
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;

    /// <summary>
    /// IPEndPoint의 확장 메쏘드들
    /// </summary>
    public static class IPEndPointEx
    {
        /// <summary>
        /// A2300 규칙에 맞게 문자열로 표현
        /// </summary>
        public static string ToAddressString(this IPEndPoint it)
        {
            // The default port is left out of the text, so only a non-default port shows as
            // "addr:port".
            if (it == null) return string.Empty;
            else if (it.Port == AddressPair.PortNumber) return it.Address.ToString();
            else return string.Format("{0}:{1}", it.Address, it.Port);
        }
        /// <summary>
        /// A2300 규칙에 맞게 바이트 열로 표현
        /// </summary>
        public static byte[] ToAddressBytes(this IPEndPoint it)
        {
            if (it == null) return new byte[0];
            //
            List<byte> result = new List<byte>();
            result.AddRange(it.Address.GetAddressBytes());
            // Port bytes come only for a non-default port; the int gives four bytes, reversed to
            // big-endian on a little-endian host.
            if (AddressPair.PortNumber != it.Port) result.AddRange(BitConverter.GetBytes(it.Port).Reverse());
            //
            return result.ToArray();
        }
    }
}
