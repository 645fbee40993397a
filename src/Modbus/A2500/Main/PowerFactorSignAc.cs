/*
 * Two choices numbered by order, SignOff 0 and SignOn 1.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum PowerFactorSignAc
    {
        SignOff,
        SignOn,
    }
}
