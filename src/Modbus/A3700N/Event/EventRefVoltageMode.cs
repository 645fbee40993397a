/*
 * Reference voltage mode for events: LL is 0 and LN is 1.
 */
namespace LanvoNix.Modbus.A3700N.Event
{
    public enum EventRefVoltageMode
    {
        LL,
        LN
    }
}
