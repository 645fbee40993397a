/*
 * Selects a single phase or a phase pair as a ushort code, where 0 means off.
 */
namespace LanvoNix.Modbus.A2500.Measure
{
    public enum PhaseType : ushort
    {
        Off = 0,
        A = 1,
        B = 2,
        C = 3,
        AB = 4,
        BC = 5,
        CA = 6
    }
}
