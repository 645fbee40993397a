/*
 * Calculation modes Vector 0 and Arithmetic 1 by declaration order.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum TotalPowerCalcAc
    {
        Vector,
        Arithmetic,
    }
}
