/*
 * Selects which A2300 setup groups are included in a backup or restore. Each group is a single
 * bit, so any set of groups fits in one value.
 */
using System;

namespace LanvoNix.View.A2300.DataBackup
{
    /// <summary>
    /// Each member uses its own bit, from 0x1 up to 0x40000, so members combine with | and are
    /// tested with &amp;.
    /// </summary>
    [Flags()]
    public enum A2300SetupType
    {
        None = 0,
        Measurement = 0x00000001,
        Aggregation = 0x00000002,
        DIDO = 0x00000004,
        Ethernet = 0x00000008,
        Serial = 0x00000010,
        Ntp = 0x00000020,
        UI = 0x00000040,
        General = 0x00000080,
        DipSwell = 0x00000100,
        Event = 0x00000200,
        UserEvent = 0x00000400,
        ModuleID = 0x00000800,
        ModuleSetup = 0x00001000,
        EnergySet = 0x00002000,
        EnergySetDCM = 0x00004000,
        ModuleSetupGW = 0x00008000,
        UserExpression = 0x00010000,
        SummerTime = 0x00020000,
        LedControl = 0x00040000,

        /// <summary>
        /// 0x800 | 0x1000 | 0x2000 | 0x4000 | 0x8000 gives 0xF800; (value &amp; ModuleAny) != 0 is
        /// true if any module group is selected.
        /// </summary>
        ModuleAny = ModuleID | ModuleSetup | EnergySet | EnergySetDCM | ModuleSetupGW,
    }
}
