/*
 * Shared categories numbered as plain values from 0 to 9, not as bit flags.
 */
namespace LanvoNix.Modbus.SharedV2
{
    /// <summary>
    /// SHARED Category
    /// </summary>
    public enum SharedCategory
    {
        None = 0,
        MainTimeOffset = 1,
        MainWiringMode = 2,
        MainMeasurementSetup = 3,
        MainTemperatureUnit = 4,
        MainVoltageType = 5,
        EventClearAll = 6, 
        EventClearSystem = 7, 
        EventClearMeasurement = 8,
        EventClearPowerQuality = 9, 
        /// <summary>
        /// All is int.MaxValue rather than the next number after EventClearPowerQuality at 9.
        /// </summary>
        All = int.MaxValue
    }
}
