/*
 * Byte flags with two bits per phase, Alive on the even bit and DontCare on the next; A_Alive |
 * B_DontCare is 0x09.
 */
using System;

namespace LanvoNix.Modbus.A2500.Event
{
    [Flags]
    public enum EventPhaseInputState:byte
    {
        None      = 0x00,
        A_Alive   = 0x01,
        B_Alive   = 0x04,
        C_Alive   = 0x10,

        A_DontCare= 0x02,
        B_DontCare= 0x08,
        C_DontCare= 0x20,
    }
}
