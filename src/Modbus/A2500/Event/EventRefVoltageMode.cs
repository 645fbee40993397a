/*
 * Reference modes LL 0 and LN 1, the same values as RefVoltageModeAc.
 */
namespace LanvoNix.Modbus.A2500.Event
{
    public enum EventRefVoltageMode
    {
        LL,
        LN,
    }
}
