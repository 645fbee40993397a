/*
 * Short state codes with Unknown at -1, which needs the signed base type.
 */
namespace LanvoNix.Modbus.A2500.Event
{
    public enum EventState : short
    {
        Unknown = -1,
        Off = 0,
        Start = 1,
        End = 2,
        Pickup = 3,
    }
}
