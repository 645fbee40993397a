/*
 * A3300E setup groups for backup, as single-bit flags.
 */
using System;

namespace LanvoNix.View.A3300E.DataBackup
{
    /// <summary>
    /// Eight bits from 0x1 to 0x80 combine with |.
    /// </summary>
    [Flags()]
    public enum A3300ESetupType
    {
        None = 0,
        Measurement = 0x1,
        EnergyLevel = 0x2,
        Event = 0x4,
        UserInterface = 0x8,
        Aggregation = 0x10,
        Serial = 0x20,
        SourceSelect = 0x40,
        Extended = 0x80,
    }
}
