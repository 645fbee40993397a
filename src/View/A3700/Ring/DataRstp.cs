/*
 * Discovers an RSTP chain from one Modbus TCP device by reading each device's RSTP state and
 * following the partner IPs it reports. The starting device becomes Center. The left walk starts
 * from Center.Partner1 and the right walk from Center.Partner2, each in rounds that query every
 * partner IP not yet seen. Connections are reused from ManagerTcpClient or opened on port 502 and
 * registered there. IPs that fail go into an ignore list shared by both walks, and a right-side
 * device already found on the left marks the chain as a ring.
 */
using System;
using LanvoNix.Modbus;
using LanvoNix.Modbus.DaldatorRstp;
using LanvoNix.Util;
using System.Linq;
using System.Collections.Generic;

namespace LanvoNix.View.A3700.Ring
{
    public class DataRstp
    {
        public StateRstp Center { get; set; }
        public List<StateRstp> Left { get; set; }
        public List<StateRstp> Right { get; set; }
        public bool HasRing { get; set; }

        public DataRstp()
        {
            Center = null;
            Left = new List<StateRstp>();
            Right = new List<StateRstp>();
            HasRing = false;
        }
        /// <summary>
        /// Caps the rounds per side at 20, so each walk ends even if new candidates keep appearing;
        /// a side needing more rounds is cut off.
        /// </summary>
        private readonly static int _maxStacks = 20;

        public static DataRstp From(Modbus.ModbusTcpClient d,IEqualityComparer<byte[]> comparer)
        {
            // The cast throws if the client is not a DaldatorDevice. Nothing catches it here, so
            // the exception reaches the caller.
            var master = (DaldatorDevice)d;
            var state = master.GetRstpState();
            // The center's address comes from the socket endpoint; candidates equal to this value
            // are filtered out on both sides.
            state.IPAddress = d.IpEndpoint.Address.GetAddressBytes();
            var data = new DataRstp();
            data.Center = state;
            data.HasRing = false;

            // Dotted strings of the devices found on the left, used by the right walk to notice
            // that it has reached the left side.
            List<string> ipAddressMatchString = new List<string>();
            // Shared by both walks, so an IP that failed on the left is also skipped on the right.
            List<byte[]> connectedIgnore = new List<byte[]>();
            for (int i = 0; i < _maxStacks; i++)
            {
                var leftIPAdressData = data.Left.Select(f => f.IPAddress);
                var connectedLeft = data.Left
                    .SelectMany(f => new byte[][] { f.Partner1.IPAddress, f.Partner2.IPAddress })
                    .Concat(new byte[][] { data.Center.Partner1.IPAddress })
                    .Where(f => !f.SequenceEqual(new byte[4]))
                    .Where(f => !f.SequenceEqual(data.Center.IPAddress))
                    .Except(leftIPAdressData, comparer)
                    .Except(connectedIgnore, comparer)
                    .Distinct()
                    .ToList();
                // No new candidates means the left end has been reached.
                if (connectedLeft.Count <= 0) break;
                foreach (var ip in connectedLeft)
                {
                    var result = AResult.Try(() =>
                    {
                        var ipstring = GetIPAddressString(ip);
                        // An already registered connection is reused; otherwise a new client is
                        // opened and registered, so later lookups of the same IP find it.
                        var tcpClientInfo = ManagerTcpClient.GetDevice(ipstring);
                        ModbusTcpClient device = null;
                        if (tcpClientInfo == null || tcpClientInfo.Device == null)
                        {
                            device = ModbusTcpClient.Create(ipstring, 502);
                            device.Open();
                            ManagerTcpClient.AddConnectionIfNotExist(ipstring, device);
                        }
                        else
                        {
                            device = tcpClientInfo.Device;
                        }
                        var tmaster = (DaldatorDevice)device;
                        var tstate = tmaster.GetRstpState();
                        // The state's IP is overwritten with the address it was reached at, which
                        // the next round compares against to avoid querying it again.
                        tstate.IPAddress = ip;
                        return tstate;
                    }, false);
                    // A valid result adds the device to Left and records its address for ring
                    // detection; otherwise the IP is ignored from then on.
                    if (result.IsValid)
                    {
                        ipAddressMatchString.Add(GetIPAddressString(result.Data.IPAddress));
                        data.Left.Add(result.Data);
                    }
                    else
                    {
                        connectedIgnore.Add(ip);
                    }
                }
            }

            // Same round structure as the left walk but started from Center.Partner2; only the
            // handling of results differs.
            for (int i = 0; i < _maxStacks; i++)
            {
                var rightIPAdressData = data.Right.Select(f => f.IPAddress);
                var connectedRight = data.Right
                    .SelectMany(f => new byte[][] { f.Partner1.IPAddress, f.Partner2.IPAddress })
                    .Concat(new byte[][] { data.Center.Partner2.IPAddress })
                    .Where(f => !f.SequenceEqual(new byte[4]))
                    .Where(f => !f.SequenceEqual(data.Center.IPAddress))
                    .Except(rightIPAdressData, comparer)
                    .Except(connectedIgnore, comparer)
                    .Distinct()
                    .ToList();
                if (connectedRight.Count <= 0) break;
                foreach (var ip in connectedRight)
                {
                    var result = AResult.Try(() =>
                    {
                        var ipstring = GetIPAddressString(ip);
                        var tcpClientInfo = ManagerTcpClient.GetDevice(ipstring);
                        ModbusTcpClient device = null;
                        if (tcpClientInfo == null || tcpClientInfo.Device == null)
                        {
                            device = ModbusTcpClient.Create(ipstring, 502);
                            device.Open();
                            ManagerTcpClient.AddConnectionIfNotExist(ipstring, device);
                        }
                        else
                        {
                            device = tcpClientInfo.Device;
                        }
                        var tmaster = (DaldatorDevice)device;
                        var tstate = tmaster.GetRstpState();
                        tstate.IPAddress = ip;
                        return tstate;
                    }, false);
                    if (result.IsValid)
                    {
                        // A device not found on the left is added normally. One already found on
                        // the left means the two sides meet: the first such device is added and
                        // HasRing is set, and any later ones are kept out of Right.
                        if (!ipAddressMatchString.Contains(GetIPAddressString(result.Data.IPAddress)))
                        {
                            data.Right.Add(result.Data);
                        }
                        else
                        {
                            if (!data.HasRing)
                            {
                                data.HasRing = true;
                                data.Right.Add(result.Data);
                            }
                        }
                    }
                    else
                    {
                        // Failed IPs are excluded from the candidates in later right rounds.
                        connectedIgnore.Add(ip);
                    }
                }
            }
            return data;
        }

        private static string GetIPAddressString(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return string.Empty;
            return bytes.Select(f => f.ToString()).Aggregate((f, g) => $"{f}.{g}");
        }
    }
}
