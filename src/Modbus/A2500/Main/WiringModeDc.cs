/*
 * DC wiring codes 0 to 4, matching the EventWiring DC aliases, Bipolar and Unipolar.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum WiringModeDc
    {
        Wiring1Dc2W     = 0,
        Wiring2Dc3W     = 1,
        Wiring3Dc4W     = 2,
        Bipolar         = 3,
        Unipolar        = 4,
    }
}
