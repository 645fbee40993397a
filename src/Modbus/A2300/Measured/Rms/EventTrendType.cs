/*
 * Int trend kinds, VoltageRms 0 and DcmTrend 1.
 */
namespace LanvoNix.Modbus.A2300.Measured.Rms
{
    public enum EventTrendType
    {
        VoltageRms  = 0,
        DcmTrend    = 1,
    }
}
