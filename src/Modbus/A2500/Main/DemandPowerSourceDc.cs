/*
 * Source choices Dc 0 and Real 1 by declaration order.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum DemandPowerSourceDc
    {
        Dc,
        Real,
    }
}
