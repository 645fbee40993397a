/*
 * Calculation choices Fundamental 0 and Harmonics 1 by declaration order.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum PhasePowerCalcAc
    {
        Fundamental,
        Harmonics,
    }
}
