/*
 * Byte flags with two bits per phase, an Alive bit and a DontCare bit: A uses 0x01 and 0x02, B
 * uses 0x04 and 0x08, and C uses 0x10 and 0x20.
 */
using System;

namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary>
    /// Phase 유지의 년속성을 대변
    /// </summary>
    [Flags]
    public enum EventPhaseInputState : byte
    {
        None = 0,
        
        A_Alive = 0x01,
        B_Alive = 0x04,
        C_Alive = 0x10,

        A_DontCare = 0x02,
        B_DontCare = 0x08,
        C_DontCare = 0x20,
    }
}
