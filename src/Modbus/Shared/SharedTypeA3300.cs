/*
 * Flags for shared setup areas; no member uses 0x0008, and All is 0x00FF.
 */
using System;

namespace LanvoNix.Modbus.Shared
{
    [Flags]
    public enum SharedTypeA3300
    {
        None = 0,
        Measurement = 0x0001,
        TimezoneOffset = 0x0002,
        Aggregation = 0x0004,
        WiringMode = 0x0010,
        ModuleSetup = 0x0020,
        All = 0x00FF
    }
}
