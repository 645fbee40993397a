/*
 * Holds an IPv4 address and port, built from "a.b.c.d" text with an optional ":port", from four or
 * six bytes, or from a uint, and turned back into those forms. The static PortNumber is the
 * default port, 502 unless reassigned. Constructors use it when no port is given, and both Display
 * and the byte form leave the port out when it equals that default. Ordering is by address value
 * and then by port. Equality and hashing use address and port.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

namespace LanvoNix.Modbus
{
    public sealed class AddressPair
    : IComparable<AddressPair>, IEquatable<AddressPair>
    {
        /// <summary>
        /// Group 1 captures four octets, each 0-255, and the optional group 2 captures a port from
        /// 0 to 65535. The anchors force a whole-string match, so trailing text or a port such as
        /// 70000 gives no match at all.
        /// </summary>
        private static readonly Regex RegexIPAddress;

        public static ushort PortNumber { get; set; }

        public string Display { get; private set; }
        public IPAddress Address { get; private set; }
        public ushort Port { get; private set; }


        static AddressPair()
        {
            RegexIPAddress = new Regex(@"^((?:(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.){3}(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?))(?:(?:\:)(6553[0-5]|655[0-2][0-9]|65[0-4][0-9][0-9]|6[0-4][0-9][0-9][0-9]|[0-5]?[0-9]?[0-9]?[0-9]?[0-9]))?$", RegexOptions.Compiled);

            PortNumber = 502;
        }

        private AddressPair(IPAddress address, ushort? port = null)
        {
            Address = address;
            Port = port ?? PortNumber;
            // Display is fixed here, so a later change to PortNumber does not update it. With
            // PortNumber 502, port 1502 shows as "a.b.c.d:1502" and port 502 as "a.b.c.d".
            Display = (Port == PortNumber) ?
                address.ToString() :
                string.Format("{0}:{1}", Address, Port);
        }


        public static explicit operator AddressPair(uint value)
        {
            IPAddress address = new IPAddress(BitConverter.GetBytes(value));
            return new AddressPair(address);
        }

        public static explicit operator AddressPair(byte[] buffer)
        {
            if (buffer == null || buffer.Length < 4) return null;

            IPAddress address = new IPAddress(buffer.Take(4).ToArray());
            if (buffer.Length < 6) return new AddressPair(address);

            // The two port bytes are reversed before BitConverter reads them, so on a
            // little-endian host byte 4 is the high byte. For example, 0x01 and 0xF6 give 502.
            ushort port = BitConverter.ToUInt16(buffer.Skip(4).Take(2).Reverse().ToArray(), 0);
            return new AddressPair(address, port);
        }

        public static implicit operator AddressPair(string text)
        {
            Match m = RegexIPAddress.Matches(text ?? string.Empty).OfType<Match>().FirstOrDefault();
            if (m == null) return null;
            IPAddress address;
            if (IPAddress.TryParse(m.Groups[1].Value, out address) == false) return null;
            ushort port;
            // Text without ":port" leaves group 2 empty, so TryParse fails and the default port is
            // used.
            if (ushort.TryParse(m.Groups[2].Value, out port) == false) return new AddressPair(address);
            return new AddressPair(address, port);
        }


        public static explicit operator uint(AddressPair it)
        {
            if (it == null) throw new ArgumentNullException();
            byte[] buffer = it.Address.GetAddressBytes();
            return BitConverter.ToUInt32(buffer, 0);
        }

        public static explicit operator byte[](AddressPair it)
        {
            if (it == null) throw new ArgumentNullException();
            List<byte> value = new List<byte>();
            value.AddRange(it.Address.GetAddressBytes());
            // PortNumber is read at call time, so the result has four bytes when the port equals
            // the current default and six otherwise, matching what the byte[] operator reads back.
            if (PortNumber != it.Port) value.AddRange(BitConverter.GetBytes(it.Port).Reverse());
            return value.ToArray();
        }

        public static implicit operator string(AddressPair it)
        {
            if (it == null) throw new ArgumentNullException();
            return it.Display;
        }


        public int CompareTo(AddressPair other)
        {
            if (other == null) return 1;
            // Reversing the bytes makes the first octet most significant on a little-endian host,
            // so addresses sort numerically octet by octet.
            uint valueA = BitConverter.ToUInt32(Address.GetAddressBytes().Reverse().ToArray(), 0);
            uint valueB = BitConverter.ToUInt32(other.Address.GetAddressBytes().Reverse().ToArray(), 0);
            int cmpAddr = valueA.CompareTo(valueB);
            if (cmpAddr != 0) return cmpAddr;
            return Port.CompareTo(other.Port);
        }

        public bool Equals(AddressPair other)
        {
            if (other == null) return false;
            return Address.Equals(other.Address) && Port == other.Port;
        }

        public override string ToString()
        {
            return Display;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as AddressPair);
        }

        public override int GetHashCode()
        {
            int hash = 29;
            hash = (hash * 31) + Address.GetHashCode();
            hash = (hash * 31) + Port.GetHashCode();
            return hash;
        }
    }
}
