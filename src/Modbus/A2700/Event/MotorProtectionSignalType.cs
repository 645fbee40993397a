/*
 * Signal kinds take implicit values Fault 1 through End 7, with Invalid 0.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum MotorProtectionSignalType : ushort
    {
        Invalid = 0,

        Fault,

        Alarm,

        AlarmClear,

        Pickup,

        Dropout,

        Start,

        End,
    }
}
