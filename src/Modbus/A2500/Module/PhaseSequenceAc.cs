/*
 * Codes the AC phase rotation as a ushort: ABC is 0 and the reverse order, CBA, is 1.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum PhaseSequenceAc : ushort
    {
        ABC = 0,
        CBA = 1
    }
}
