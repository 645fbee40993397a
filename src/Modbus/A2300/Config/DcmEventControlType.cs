/*
 * Obsolete internal ushort flags, one bit per start or end edge; VoltStart | CurrEnd gives 0b1001,
 * value 9.
 */
using System;

namespace LanvoNix.Modbus.A2300.Config
{
    [Flags]
    [Obsolete]
    internal enum DcmEventControlType : ushort
    {
        None        = 0b_0000_0000_0000_0000,
        VoltStart   = 0b_0000_0000_0000_0001,
        VoltEnd     = 0b_0000_0000_0000_0010,
        CurrStart   = 0b_0000_0000_0000_0100,
        CurrEnd     = 0b_0000_0000_0000_1000,
    }
}
