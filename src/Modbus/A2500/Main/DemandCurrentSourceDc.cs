/*
 * Source choices Dc 0 and Rms 1 by declaration order.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum DemandCurrentSourceDc
    {
        Dc,
        Rms,
    }
}
