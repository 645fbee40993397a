/*
 * Chooses as a ushort whether the ZCT sub-trend uses RMS (0) or fundamental (1) values.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ZctSubTrendAc : ushort
    {
        Rms = 0,
        Fundamental = 1
    }
}
