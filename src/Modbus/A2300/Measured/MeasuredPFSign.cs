/*
 * Int sign codes None 0, Lead 1, Lag 2; MeasuredPFSign2 adds an Invalid value.
 */
namespace LanvoNix.Modbus.A2300.Measured
{
    public enum MeasuredPFSign
    {
        None = 0,
        Lead = 1,
        Lag = 2,
    }
}
