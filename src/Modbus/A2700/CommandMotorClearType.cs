using System;

namespace LanvoNix.Modbus.A2700
{
    /// <summary>
    /// defines flags for motor clear/reset commands
    /// </summary>
    [Flags]
    public enum CommandMotorClearType : ushort
    {        
        None = 0,

        /// <summary>
        /// Clear Maximaum and Minimum data buffer (Current, Voltage, and Power)
        /// </summary>
        MaxMinClear = 1 << 0,

        /// <summary>
        /// Clear Motor History data (7.12.4.1 Motor History)
        /// </summary>
        MotorHistoryClear = 1 << 1,

        /// <summary>
        /// Clear Data of Alarm, Fault counters (13.4 Motor Record)
        /// </summary>
        AlarmFaultCounterClear = 1 << 2,

        /// <summary>
        /// Clear Thermal Level (9.1.2 Thermal Level)
        /// </summary>
        ThermalLevelClear = 1 << 3,

        /// <summary>
        /// Clear Event Log (13.2.1 Fault/Alarm Event List)
        /// </summary>
        EventClear = 1 << 4,

        /// <summary>
        /// Clear Meter data buffer (8.1.2 Meter Data)
        /// </summary>
        EnergyClear = 1 << 5,
    }
}
