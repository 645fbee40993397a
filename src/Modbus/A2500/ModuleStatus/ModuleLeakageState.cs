/*
 * Leakage flags use one bit per feeder, Feeder n at bit n-1, so Feeder1 | Feeder3 is 5.
 */
using System;

namespace LanvoNix.Modbus.A2500.ModuleStatus
{
    [Flags]
    public enum ModuleLeakageState : int
    {
        None = 0,

        Feeder1 = (1 << 0),
        Feeder2 = (1 << 1),
        Feeder3 = (1 << 2),
    }
}
