/*
 * TDD reference base: nominal current is 0 and peak demand is 1.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleTddReference : ushort
    {
        TddNominalCurrent = 0,
        PeakDemand = 1,
    }
}
