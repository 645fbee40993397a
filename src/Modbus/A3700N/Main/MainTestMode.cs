/*
 * Main test modes, from Off at 0 through the balance, dip and swell variants up to 6.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
    public enum MainTestMode
    {
        Off = 0,
        Balance,
        Unbalance,
        DipShort,
        DipLong,
        SwellShort,
        SwellLong
    }
}
