/*
 * Flags for shared setup areas, each in its own bit from 0x0001 to 0x0020.
 */
using System;

namespace LanvoNix.Modbus.Shared
{
    [Flags]
    public enum SharedTypeA3700
    {
        None = 0,
        UserArea = 0x0001,
        TotalAlarm = 0x0002,
        TimezoneOffset = 0x0004,
        SummerTime = 0x0008,

        WiringMode = 0x0010,
        ModuleSetup = 0x0020,
        /// <summary>
        /// All works out to 0x001F, so it leaves out ModuleSetup at 0x0020.
        /// </summary>
        All = UserArea | TotalAlarm | TimezoneOffset | SummerTime | WiringMode
    }
}
