/*
 * Power types Received 0 and Net 1 by declaration order.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum DemandPowerType
    {
        Received,
        Net,
    }
}
