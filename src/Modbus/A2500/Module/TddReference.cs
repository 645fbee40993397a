/*
 * Chooses the TDD reference as a ushort: nominal current (0) or peak demand (1).
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum TddReference : ushort
    {
        TddNominalCurrent = 0,
        PeakDemand = 1
    }
}
