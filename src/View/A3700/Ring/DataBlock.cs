/*
 * Turns a discovered RSTP chain into display blocks: a center block, then left and right lists
 * that may each end with a switch block. From builds the center from the queried device. It then
 * walks each side in order and marks a block reversed when its Partner2 MAC equals the MAC of the
 * block before it, starting from the center. After each side, MakeBlockSwitchIfExist checks
 * whether the outermost device has a partner with a role but an all-zero IPv4 address. If so, a
 * block carrying only that port is appended.
 */
using System;
using LanvoNix.Modbus.DaldatorRstp;
using System.Linq;
using System.Collections.Generic;

namespace LanvoNix.View.A3700.Ring
{
    public class DataBlock
    {
        public StateBlock Center { get; set; }
        public List<StateBlock> Left { get; set; }
        public List<StateBlock> Right { get; set; }
        /// <summary>
        /// Copied from DataRstp.HasRing; From does not work it out itself.
        /// </summary>
        public bool HasRing { get; set; }
        /// <summary>
        /// Private, so instances come only from From or Empty; both lists start empty so From can
        /// append to them without null checks.
        /// </summary>
        private DataBlock()
        {
            Center = null;
            Left = new List<StateBlock>();
            Right = new List<StateBlock>();
            HasRing = false;
        }

        public static DataBlock From(DataRstp data)
        {
            // A null source gives null, not an empty block; Empty is the way to get a blank one.
            if (data == null) return null;
            var d = new DataBlock();
            d.HasRing = data.HasRing;
            d.Center = new StateBlock
            {
                RoleLeft = data.Center.Partner1.Role,
                RoleRight = data.Center.Partner2.Role,
                Text = GetIPAddressString(data.Center.IPAddress),
                TextSub = data.Center.UserArea ?? string.Empty,
                Model = data.Center.Model ?? string.Empty,
                State = data.Center
            };
            // refMac holds the MAC of the previous block on this side. Example: the center MAC is
            // A, and a first left item whose Partner2 MAC is A is added with reverse true. refMac
            // then becomes that item's MAC, and the next item is compared against it.
            var refMac = d.Center.State.MacAddress;
            foreach (var item in data.Left)
            {
                if (refMac.SequenceEqual(item.Partner2.MacAddress))
                {
                    d.Left.Add(MakeBlock(item, true));
                    refMac = item.MacAddress;
                }
                else
                {
                    d.Left.Add(MakeBlock(item, false));
                    refMac = item.MacAddress;
                }
            }

            // The switch check looks past the outermost device; with no devices on this side, the
            // center's Partner1 port is checked instead.
            var left = d.Left.LastOrDefault();
            if (left != null)
            {
                var s = MakeBlockSwitchIfExist(left);
                if (s != null) d.Left.Add(s);
            }
            else
            {
                var s = MakeBlockSwitchIfExist(d.Center.State.Partner1);
                if (s != null) d.Left.Add(s);
            }

            // Reset to the center so the right side is compared from the center outward, whatever
            // the left walk ended on.
            refMac = d.Center.State.MacAddress;
            foreach (var item in data.Right)
            {
                if (refMac.SequenceEqual(item.Partner2.MacAddress))
                {
                    d.Right.Add(MakeBlock(item, true));
                    refMac = item.MacAddress;
                }
                else
                {
                    d.Right.Add(MakeBlock(item, false));
                    refMac = item.MacAddress;
                }
            }

            var right = d.Right.LastOrDefault();
            if (right != null)
            {
                var s = MakeBlockSwitchIfExist(right);
                if (s != null) d.Right.Add(s);
            }
            else
            {
                // The right side falls back to Partner2, mirroring Partner1 on the left.
                var s = MakeBlockSwitchIfExist(d.Center.State.Partner2);
                if (s != null) d.Right.Add(s);
            }

            return d;
        }

        public static DataBlock Empty()
        {
            return new DataBlock();
        }

        /// <summary>
        /// reverse becomes StateBlock.Reverse; the other fields are filled as for the center block,
        /// with a null UserArea or Model shown as an empty string.
        /// </summary>
        private static StateBlock MakeBlock(StateRstp d, bool reverse)
        {
            var block = new StateBlock
            {
                Reverse = reverse,
                RoleLeft = d.Partner1.Role,
                RoleRight = d.Partner2.Role,
                Text = GetIPAddressString(d.IPAddress),
                TextSub = d.UserArea ?? string.Empty,
                Model = d.Model ?? string.Empty,
                State = d
            };
            return block;
        }

        /// <summary>
        /// A partner counts as a switch when its role is nonzero and its IP is exactly four zero
        /// bytes; an address of any other length never matches. Partner1 is tested first, so when
        /// both qualify the block carries Partner1's port.
        /// </summary>
        private static StateBlock MakeBlockSwitchIfExist(StateBlock last)
        {
            var ipV4IPAddress = Enumerable.Repeat<byte>(0, 4);
            if (last == null) return null;
            var p1Exist = (UInt16)last.State.Partner1.Role != 0;
            var p2Exist = (UInt16)last.State.Partner2.Role != 0;
            var p1V4IPAddress = last.State.Partner1.IPAddress.SequenceEqual(ipV4IPAddress);
            var p2V4IPAddress = last.State.Partner2.IPAddress.SequenceEqual(ipV4IPAddress);

            if (p1Exist && p1V4IPAddress)
            {
                return new StateBlock
                {
                    SwitchPort = last.State.Partner1.Port,
                    IsSwitch = true
                };
            }
            else if (p2Exist && p2V4IPAddress)
            {
                return new StateBlock
                {
                    SwitchPort = last.State.Partner2.Port,
                    IsSwitch = true
                };
            }

            return null;
        }

        /// <summary>
        /// Single-port form used when a side has no devices, with the same nonzero-role and
        /// four-zero-byte test.
        /// </summary>
        private static StateBlock MakeBlockSwitchIfExist(StateRstpPort state)
        {
            var ipV4IPAddress = Enumerable.Repeat<byte>(0, 4);
            if (state == null) return null;
            var pExist = (UInt16)state.Role != 0;
            var pv4IPAddress = state.IPAddress.SequenceEqual(ipV4IPAddress);
            if (pExist && pv4IPAddress)
            {
                return new StateBlock
                {
                    SwitchPort = state.Port,
                    IsSwitch = true
                };
            }

            return null;
        }
        private static string GetIPAddressString(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return string.Empty;
            return bytes.Select(f => f.ToString()).Aggregate((f, g) => $"{f}.{g}");
        }
    }
}
