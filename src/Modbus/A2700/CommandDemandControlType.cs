/*
 * Demand commands are bit flags. Current commands use the low byte and power commands the high
 * byte, so CurrentDemandReset | PowerDemandReset is 0x0202.
 */
using System;

namespace LanvoNix.Modbus.A2700
{
    /// <summary>
    /// Defines Demand Control Command.
    /// </summary>
    [Flags]
    public enum CommandDemandControlType : ushort
    {
        None = 0,

        CurrentSubdemandSync = 0x0001 << 0,

        CurrentDemandReset = 0x0001 << 1,

        PowerSubdemandSync = 0x0001 << 8,

        PowerDemandReset = 0x0001 << 9,
    }
}
