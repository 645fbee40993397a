/*
 * Bit flags over eight channels in a ushort, one bit each, so any set of channels is the OR of its
 * members and fits in the low byte.
 */
using System;

namespace LanvoNix.Modbus.A2300.Calib
{
    [Flags]
    public enum ChannelTypeIO : ushort
    {
        None        = 0b_0000_0000,
        Channel1    = 0b_0000_0001,
        Channel2    = 0b_0000_0010,
        Channel3    = 0b_0000_0100,
        Channel4    = 0b_0000_1000,
        Channel5    = 0b_0001_0000,
        Channel6    = 0b_0010_0000,
        Channel7    = 0b_0100_0000,
        Channel8    = 0b_1000_0000,

        /// <summary>
        /// Equals all eight single bits OR-ed together; for comparison, Channel1 | Channel3 is
        /// 0b0000_0101, value 5.
        /// </summary>
        All         = 0b_1111_1111,
    }
}
