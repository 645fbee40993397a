/*
 * Flags that mark which shared A2500 settings apply. All is 65535, which sets the low 16 bits.
 */
using System;

namespace LanvoNix.Modbus.Shared
{
    [Flags]
    public enum SharedTypeA2500 : int
    {
        None = 0,
        MainTimeSetup = 1,
        MainEventClear = 2,
        MainMeasureSetup = 4,
        All = 65535,
    }
}
