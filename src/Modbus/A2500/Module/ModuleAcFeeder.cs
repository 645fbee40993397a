/*
 * Off is 0, and the twelve phase pairs take 1 to 12 in member order, so reordering the members
 * changes their values.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleAcFeeder : ushort
    {
        Off = 0,

        AN,
        BN,
        CN,

        AB,
        BC,
        CA,

        NA,
        NB,
        NC,

        BA,
        CB,
        AC,
    }
}
