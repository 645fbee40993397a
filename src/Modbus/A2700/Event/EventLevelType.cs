/*
 * Event severity codes: General 0, Fault 1, Alarm 2, Caution 3, Dio 4.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum EventLevelType : ushort
    {
        General = 0,

        Fault = 1,

        Alarm = 2,

        Caution = 3,

        Dio = 4,
    }
}
