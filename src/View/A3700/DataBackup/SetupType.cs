/*
 * A3700 setup groups for backup, as single-bit flags.
 */
using System;

namespace LanvoNix.View.A3700.DataBackup
{
    /// <summary>
    /// Sixteen bits from 0x0001 to 0x8000 fill exactly 16 bits; None is 0.
    /// </summary>
    [Flags()]
    public enum SetupType
    {
        None = 0,
        Measurement = 0x0001,
        EnergyLevel = 0x0002,
        Aggregation = 0x0004,
        Ethernet = 0x0008,
        Serial = 0x0010,
        Ntp = 0x0020,
        Rstp = 0x0040,
        SummerTime = 0x0080,
        UserInterface = 0x0100,
        General = 0x0200,
        DipSwell = 0x0400,
        Event = 0x0800,
        Phase = 0x1000,
        Module = 0x2000,
        LED = 0x4000,
        UserArea = 0x8000,
    }
}
