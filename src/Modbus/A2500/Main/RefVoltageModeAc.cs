/*
 * Reference modes LL 0 and LN 1 by declaration order.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum RefVoltageModeAc
    {
        LL,
        LN,
    }
}
