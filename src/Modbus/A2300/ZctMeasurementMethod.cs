/*
 * Int method codes, TrueRms 0 and FundamentalRms 1.
 */
namespace LanvoNix.Modbus.A2300
{
    public enum ZctMeasurementMethod
    {
        TrueRms         = 0,
        FundamentalRms  = 1,
    }
}
