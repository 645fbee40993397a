/*
 * Short-backed event states: None is -1, below Off at 0, followed by Start, End and Pickup.
 */
namespace LanvoNix.Modbus.A3700N.Event
{
    public enum EventState : short
    {
        None = -1,
        Off = 0,
        Start = 1,
        End = 2,
        Pickup = 3,
    }
}
