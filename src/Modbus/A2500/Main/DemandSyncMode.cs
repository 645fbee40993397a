/*
 * Sync modes HourlyAutoSync 0 and ManualSync 1 by declaration order.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum DemandSyncMode
    {
        HourlyAutoSync,
        ManualSync,
    }
}
