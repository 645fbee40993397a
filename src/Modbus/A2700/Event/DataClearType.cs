/*
 * Data clear kinds are coded 1 to 9 with 0 invalid. Unlike CommandMotorClearType, these are plain
 * codes, not combinable flags.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum DataClearType : ushort
    {
        Invalid = 0,

        TcuClear = 1,

        MaxMinClear = 2,

        DemandSync = 3,

        DemandClear = 4,

        EnergyClear = 5,

        EventLogClear = 6,

        MotorHistoryClear = 7,

        FaultAlarmCounterClear = 8,

        FactoryInit = 9,
    }
}
