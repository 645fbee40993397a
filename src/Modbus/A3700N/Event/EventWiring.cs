/*
 * Ushort-backed event wiring modes 0 to 3, in the same order as WiringMode.
 */
namespace LanvoNix.Modbus.A3700N.Event
{
    public enum EventWiring : ushort
    {
        Wiring3P4W = 0,
        Wiring3P3W,
        Wiring1P2W,
        Wiring1P3W
    }
}
