/*
 * Flags for shared setup areas, where All is 0x000F and sets the low four bits.
 */
using System;

namespace LanvoNix.Modbus.Shared
{
    [Flags]
    public enum SharedTypeA2300
    {
        None = 0,
        Measurement = 0x0001,
        TimezoneOffset = 0x0002,
        SummerTime = 0x0004,
        All = 0x000F
    }
}
