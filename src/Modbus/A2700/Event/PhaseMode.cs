/*
 * Phase codes: phase-to-neutral 0 to 2 and phase-to-phase 3 to 5, each one lower than in
 * ModuleAcFeeder.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum PhaseMode : ushort
    {
        AN = 0,
        BN = 1,
        CN = 2,
        AB = 3,
        BC = 4,
        CA = 5,
    }
}
