/*
 * RTD wiring by wire count, where four-wire is 0 and two-wire is 2.
 */
namespace LanvoNix.Modbus.A3700N
{
    public enum WiringRTD
    {
        Wiring4 = 0,
        Wiring3,
        Wiring2
    }
}
