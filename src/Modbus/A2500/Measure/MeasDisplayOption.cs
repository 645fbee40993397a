/*
 * Int display flags on bits 1 and 2 with bit 0 unused, so both set gives 6; MeasGwDataType codes
 * run 0 to 4 over a byte.
 */
using System;

namespace LanvoNix.Modbus.A2500.Measure
{
    [Flags]
    public enum MeasDisplayOption
    {
        None            = 0b0000,
        ShowLeakage     = 0b0010,
        ShowMilliAmpere = 0b0100,
    }

    public enum MeasGwDataType : byte
    {
        Int16,
        UInt16,
        Int32,
        UInt32,
        Float32,
    }
}
