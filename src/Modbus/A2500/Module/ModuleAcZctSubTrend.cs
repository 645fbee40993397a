/*
 * Selects ZCT sub-trend data as RMS (0) or fundamental (1).
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleAcZctSubTrend : ushort
    {
        Rms = 0,
        Fundamental = 1,
    }
}
