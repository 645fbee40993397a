/*
 * Ushort contact states, Open 0 and Close 1.
 */
namespace LanvoNix.Modbus.A2300.Event
{
    public enum EventDIOState : ushort
    {
        Open    = 0,
        Close   = 1,
    }
}
