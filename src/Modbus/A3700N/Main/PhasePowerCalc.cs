/*
 * Basis for per-phase power calculation: Fundamental is 0 and RMS is 1.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
    public enum PhasePowerCalc
    {
        Fundamental = 0,
        RMS
    }
}
