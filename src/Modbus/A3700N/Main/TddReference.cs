/*
 * TDD reference choice: TddNominalCurrent is 0 and PeakDemandCurrent is 1.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
    public enum TddReference
    {
        TddNominalCurrent = 0,
        PeakDemandCurrent
    }
}
