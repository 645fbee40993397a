/*
 * Ushort wiring codes 0 to 4 where the DC names alias the AC ones, matching the WiringModeAc and
 * WiringModeDc numbering.
 */
namespace LanvoNix.Modbus.A2500.Event
{
    public enum EventWiring : ushort
    {
        Wiring3P4W = 0,
        Wiring3P3W = 1,
        Wiring1P2W = 2,
        Wiring1P3W = 3,

        Wiring1DC2W = Wiring3P4W,
        Wiring2DC3W = Wiring3P3W,
        Wiring3DC4W = Wiring1P2W,

        Bipolar = Wiring1P3W,
        Unipolar = 4,
    }
}
