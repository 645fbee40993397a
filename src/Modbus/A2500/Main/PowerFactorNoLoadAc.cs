/*
 * Two choices numbered by order, Display0 at 0 and Display1 at 1.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum PowerFactorNoLoadAc
    {
        Display0,
        Display1,
    }
}
