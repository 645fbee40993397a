/*
 * Same numbers as DataClearSource for the shared members, but 0 is A2700M instead of Invalid.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum MotorControlCommandSource : ushort
    {
        A2700M = 0,

        A2700D = 1,

        A2750PC = 2,

        A2750DC = 3,

        A2750LC = 4,

        RemoteNetwork = 5,
    }
}
