/*
 * Phase rotation code: ABC is 0 and the reversed order CBA is 1.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleAcPhaseSequence : ushort
    {
        ABC = 0,
        CBA = 1,
    }
}
