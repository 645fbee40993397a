/*
 * Discovers an RSTP ring over Modbus TCP and turns it into display blocks. DataRstp.From reads the
 * state of a starting device. It then keeps connecting to the partner addresses reported by the
 * devices found so far, growing a left chain from the center's Partner1 and a right chain from its
 * Partner2. It marks a ring when the right walk reaches a device already found on the left.
 * DataBlock.From maps that result into StateBlock lists, flagging devices whose Partner2 MAC
 * matches the previous device, and may append a port-only block at each chain end.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using LanvoNix.Modbus;
using LanvoNix.Util;
using LanvoNix.Modbus.DaldatorRstp;

namespace LanvoNix.View.A2300.Ring
{
    /// <summary>
    /// Display model of a discovered chain: a center block plus Left and Right block lists in
    /// walking order, outward from the center. Instances come only from From or Empty, since the
    /// constructor is private.
    /// </summary>
    public class DataBlock
    {
        public StateBlock Center { get; set; }
        public List<StateBlock> Left { get; set; }
        public List<StateBlock> Right { get; set; }
        public Boolean HasRing { get; set; }

        private DataBlock()
        {
            Center = null;
            Left = new List<StateBlock>();
            Right = new List<StateBlock>();
            HasRing = false;
        }

        /// <summary>
        /// Returns null for null input; otherwise data.Center must be set, because its partners,
        /// addresses and MAC are read without checks.
        /// </summary>
        public static DataBlock From(DataRstp data)
        {
            if (data == null) return null;

            var ds = new DataBlock();
            ds.HasRing = data.HasRing;

            ds.Center = new StateBlock
            {
                RoleLeft = data.Center.Partner1.Role,
                RoleRight = data.Center.Partner2.Role,
                Text = GetIPAddressString(data.Center.IPAddress),
                TextSub = data.Center.UserArea ?? String.Empty,
                Model = data.Center.Model ?? String.Empty,
                State = data.Center
            };

            // lastMac holds the MAC of the previous device in the chain, starting at the center. A
            // device whose Partner2 MAC equals it gets Reverse true. For example, with center MAC
            // M0 and a first left device whose Partner2 MAC is M0, that device is reversed, and
            // the next device is compared with that device's own MAC. lastMac advances in both
            // branches.
            var lastMac = ds.Center.State.MacAddress;
            foreach (var d in data.Left)
            {
                if (lastMac.SequenceEqual(d.Partner2.MacAddress))
                {
                    ds.Left.Add(MakeBlock(d, true));
                    lastMac = d.MacAddress;
                }
                else
                {
                    ds.Left.Add(MakeBlock(d, false));
                    lastMac = d.MacAddress;
                }
            }
            // The outermost left device, or the center's Partner1 when Left is empty, may yield
            // one trailing port-only block.
            var leftLast = ds.Left.LastOrDefault();
            if (leftLast != null)
            {
                var t = MakeBlockSwitchIfExist(leftLast);
                if (t != null) ds.Left.Add(t);
            }
            else
            {
                var t = MakeBlockSwitchIfExist(ds.Center.State.Partner1);
                if (t != null) ds.Left.Add(t);
            }

            // The right side repeats the left-side pass from the center, falling back to the
            // center's Partner2 when Right is empty.
            lastMac = ds.Center.State.MacAddress;
            foreach (var d in data.Right)
            {
                if (lastMac.SequenceEqual(d.Partner2.MacAddress))
                {
                    ds.Right.Add(MakeBlock(d, true));
                    lastMac = d.MacAddress;
                }
                else
                {
                    ds.Right.Add(MakeBlock(d, false));
                    lastMac = d.MacAddress;
                }
            }
            var rightLast = ds.Right.LastOrDefault();
            if (rightLast != null)
            {
                var t = MakeBlockSwitchIfExist(rightLast);
                if (t != null) ds.Right.Add(t);
            }
            else
            {
                var t = MakeBlockSwitchIfExist(ds.Center.State.Partner2);
                if (t != null) ds.Right.Add(t);
            }

            return ds;
        }
        /// <summary>
        /// Returns a block with a null Center, empty lists and HasRing false.
        /// </summary>
        public static DataBlock Empty()
        {
            return new DataBlock();
        }

        /// <summary>
        /// Copies the two port roles, the dotted IP text, user area and model of one device. A null
        /// UserArea or Model becomes an empty string.
        /// </summary>
        private static StateBlock MakeBlock(StateRstp d, Boolean reverse)
        {
            StateBlock block = new StateBlock
            {
                Reverse = reverse,
                RoleLeft = d.Partner1.Role,
                RoleRight = d.Partner2.Role,
                Text = GetIPAddressString(d.IPAddress),
                TextSub = d.UserArea ?? String.Empty,
                Model = d.Model ?? String.Empty,
                State = d
            };
            return block;
        }
        /// <summary>
        /// Returns a block carrying only a port number and IsSwitch when a partner of the device
        /// has a nonzero role but reports IP 0.0.0.0. Partner1 is checked before Partner2, so at
        /// most one block comes back. Returns null when neither partner qualifies or when last is
        /// null.
        /// </summary>
        private static StateBlock MakeBlockSwitchIfExist(StateBlock last)
        {
            var ip_0_0_0_0 = Enumerable.Repeat<Byte>(0, 4);
            if (last == null) return null;

            Boolean hasSw1 = ((UInt16)last.State.Partner1.Role) != 0;
            Boolean hasSw2 = ((UInt16)last.State.Partner2.Role) != 0;
            Boolean isNoIP1 = last.State.Partner1.IPAddress.SequenceEqual(ip_0_0_0_0);
            Boolean isNoIP2 = last.State.Partner2.IPAddress.SequenceEqual(ip_0_0_0_0);
            if (hasSw1 && isNoIP1)
            {
                return new StateBlock
                {
                    SwitchPort = last.State.Partner1.Port,
                    IsSwitch = true,
                };
            }
            else if (hasSw2 && isNoIP2)
            {
                return new StateBlock
                {
                    SwitchPort = last.State.Partner2.Port,
                    IsSwitch = true,
                };
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Single-port form used when a side has no devices, applying the same nonzero-role and
        /// zero-IP test to one partner of the center.
        /// </summary>
        private static StateBlock MakeBlockSwitchIfExist(StateRstpPort state)
        {
            var ip_0_0_0_0 = Enumerable.Repeat<Byte>(0, 4);
            if (state == null) return null;

            Boolean hasSw = ((UInt16)state.Role) != 0;
            Boolean isNoIP = state.IPAddress.SequenceEqual(ip_0_0_0_0);
            if (hasSw && isNoIP)
            {
                return new StateBlock
                {
                    SwitchPort = state.Port,
                    IsSwitch = true,
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Joins the bytes as decimal numbers separated by dots, so {192,168,1,5} gives
        /// 192.168.1.5. Null or empty input gives an empty string.
        /// </summary>
        private static String GetIPAddressString(Byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return String.Empty;
            else return bytes.Select(f => f.ToString()).Aggregate((f, g) => f + "." + g);
        }
    }

    /// <summary>
    /// Raw RSTP states gathered by walking outward from one device. Left and Right keep discovery
    /// order.
    /// </summary>
    public class DataRstp
    {
        public StateRstp Center { get; set; }
        public List<StateRstp> Left { get; set; }
        public List<StateRstp> Right { get; set; }
        public Boolean HasRing { get; set; }

        public DataRstp()
        {
            Center = null;
            Left = new List<StateRstp>();
            Right = new List<StateRstp>();
            HasRing = false;
        }

        /// <summary>
        /// The client must be a DaldatorDevice, or the cast throws. The center's IP is taken from
        /// the connection endpoint, not from the device state.
        /// </summary>
        public static DataRstp From(ModbusTcpClient d, IEqualityComparer<Byte[]> comparer)
        {
            var device = (DaldatorDevice) d;
            var state = device.GetRstpState();
            state.IPAddress = d.IpEndpoint.Address.GetAddressBytes();

            var data = new DataRstp();
            data.Center = state;
            data.HasRing = false;

            // ips records the dotted addresses found on the left so the right walk can detect the
            // ring closing. skips holds addresses whose read was invalid and is shared by both
            // walks, so an address that failed on the left is not tried again on the right.
            var ips = new List<String>();
            var skips = new List<Byte[]>();

            // Each round collects both partner addresses of every left device found so far, plus
            // the center's Partner1. It drops all-zero entries, the center's own address,
            // addresses already in Left and failed ones, then queries what remains. The loop ends
            // early once a round has no candidates.
            for (int i = 0; i < _maxStacks; i++)
            {
                var skip = data.Left.Select(f => f.IPAddress);
                var str = data.Left.SelectMany(f => new byte[][] { f.Partner1.IPAddress, f.Partner2.IPAddress })
                    .Concat(new byte[][] { data.Center.Partner1.IPAddress })
                    .Where(f => !f.SequenceEqual(new byte[4]))
                    .Where(f => !f.SequenceEqual(data.Center.IPAddress))
                    .Except(skip, comparer)
                    .Except(skips, comparer)
                    .Distinct()
                    .ToList();
                if (str.Count <= 0) break;
                foreach (var ip in str)
                {
                    // Reuses a connection already registered for the host. Otherwise it opens a
                    // new one on Modbus port 502 with a 2000 timeout and registers it. An invalid
                    // result puts the address into skips instead of adding a device.
                    var r = AResult.Try(() =>
                    {
                        String host = GetIPAddressString(ip);
                        var val = ManagerTcpClientWithPort.GetDevice(host);
                        ModbusTcpClient dev = null;
                        if (val == null || val.Device == null)
                        {
                            dev = ModbusTcpClient.Create(host, 502);
                            dev.Open(2000);
                            ManagerTcpClientWithPort.AddConnectionIfNotExist(host, dev);
                        }
                        else
                        {
                            dev = val.Device;
                        }
                        var ringDevice = (DaldatorDevice)dev;
                        var ringState = ringDevice.GetRstpState();
                        // The state's IP is set to the address used to reach the device, the same
                        // bytes that later rounds compare against.
                        ringState.IPAddress = ip;
                        return ringState;
                    }, false);
                    if (r.IsValid)
                    {
                        ips.Add(GetIPAddressString(r.Data.IPAddress));
                        data.Left.Add(r.Data);
                    }
                    else skips.Add(ip);
                }
                
            }

            // Mirror of the left walk, seeded with the center's Partner2 and excluding addresses
            // already in Right.
            for (int i = 0; i < _maxStacks; i++)
            {
                var skip = data.Right.Select(f => f.IPAddress);
                var str = data.Right.SelectMany(f => new byte[][] { f.Partner1.IPAddress, f.Partner2.IPAddress })
                    .Concat(new byte[][] { data.Center.Partner2.IPAddress })
                    .Where(f => !f.SequenceEqual(new byte[4]))
                    .Where(f => !f.SequenceEqual(data.Center.IPAddress))
                    .Except(skip, comparer)
                    .Except(skips, comparer)
                    .Distinct()
                    .ToList();
                if (str.Count <= 0) break;
                foreach (var ip in str)
                {
                    var r = AResult.Try(() =>
                    {
                        String host = GetIPAddressString(ip);
                        var val = ManagerTcpClientWithPort.GetDevice(host);
                        ModbusTcpClient dev = null;
                        if (val == null || val.Device == null)
                        {
                            dev = ModbusTcpClient.Create(host, 502);
                            dev.Open(2000);
                            ManagerTcpClientWithPort.AddConnectionIfNotExist(host, dev);
                        }
                        else
                        {
                            dev = val.Device;
                        }
                        var ringDevice = (DaldatorDevice)dev;
                        var ringState = ringDevice.GetRstpState();
                        ringState.IPAddress = ip;
                        return ringState;
                    }, false);
                    if (r.IsValid)
                    {
                        // An address already found on the left means the right walk has met the
                        // left chain. The first such device is added and sets HasRing; later
                        // matches are dropped.
                        if (!ips.Contains(GetIPAddressString(r.Data.IPAddress)))
                        {
                            data.Right.Add(r.Data);
                        }
                        else
                        {
                            if (!data.HasRing)
                            {
                                data.HasRing = true;
                                data.Right.Add(r.Data);
                            }
                        }
                    }
                    else skips.Add(ip);
                }
            }

            return data;
        }

        private static String GetIPAddressString(Byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return String.Empty;
            else return bytes.Select(f => f.ToString()).Aggregate((f, g) => f + "." + g);
        }

        /// <summary>
        /// Caps the number of discovery rounds per side, not the number of devices, since one round
        /// can add several.
        /// </summary>
        private static Int32 _maxStacks = 20;
    }
}
