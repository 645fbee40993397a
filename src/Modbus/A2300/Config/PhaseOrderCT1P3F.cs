/*
 * Ushort phase orders pairing each phase with its reverse (AN 0, NA 1); values 6 and 7 have no
 * member, so AB starts at 8.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum PhaseOrderCT1P3F : ushort
    {
        AN              = 0,
        NA              = 1,
        BN              = 2,
        NB              = 3,
        CN              = 4,
        NC              = 5,
        AB              = 8,
        BA              = 9,
        BC              = 10,
        CB              = 11,
        CA              = 12,
        AC              = 13,
    }
}
