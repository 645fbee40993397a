/*
 * Power factor states None, Lead, Lag and Invalid are 0 to 3, the same numbers PhaseState uses.
 */
namespace LanvoNix.Modbus.A2500.Measure
{
    public enum PfStatus : int
    {
        None = 0,
        Lead = 1,
        Lag = 2,
        Invalid = 3,
    }
}
