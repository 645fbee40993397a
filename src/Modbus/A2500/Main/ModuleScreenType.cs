/*
 * Ushort screen codes from AutoRotation 0 through CtRatio 8, each set explicitly so reordering
 * keeps the numbers.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum ModuleScreenType : ushort
    {
        AutoRotation    = 0,
        ModuleID        = 1,
        APhase          = 2,
        BPhase          = 3,
        CPhase          = 4,
        ABCTotal        = 5,
        RatedCurrent    = 6,
        PhaseInfo       = 7,
        CtRatio         = 8,
    }
}
