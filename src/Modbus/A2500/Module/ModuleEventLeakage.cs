/*
 * Leakage event basis: fundamental is 0 and RMS is 1.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleEventLeakage : int
    {
        Fund = 0,
        Rms = 1,
    }
}
