/*
 * Obsolete internal uint flag mask; ResetPulseCount is bit 16, above the low 16 bits where the
 * other three flags sit.
 */
using System;

namespace LanvoNix.Modbus.A2300.Config
{
    [Flags]
    [Obsolete]
    internal enum DcmControlMaskChannel : uint
    {
        None            = 0x00000000U,
        CommandDO       = 0x00000001U,
        EventControl    = 0x00000002U,
        ClearCycle      = 0x00000004U,
        ResetPulseCount = 0x00010000U,
    }
}
