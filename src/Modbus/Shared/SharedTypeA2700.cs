/*
 * Flags for shared setup, where UnitMeterSetup shifts MainMeterSetup up 16 bits to 0x10000.
 */
using System;

namespace LanvoNix.Modbus.Shared
{
    [Flags]
    public enum SharedTypeA2700
    {
        None = 0, 
        MainMeterSetup = 0x0001,
        MainTimeSetup = 0x0002,
        UnitMeterSetup = MainMeterSetup << 16,
        /// <summary>
        /// All covers only the two main bits, leaving out UnitMeterSetup and MeasureEventClear.
        /// </summary>
        All = MainMeterSetup | MainTimeSetup,

        // en bloc clear
        MeasureEventClear = 0x8000,
    }
}
