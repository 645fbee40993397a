/*
 * Ushort phase orders: six common ones at 0 to 5, then six Pwr.Fail pairs at 6 to 11; the same
 * names carry other numbers in PhaseOrderCT1P3F.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum PhaseOrderCT1P : ushort
    {
        //  Common
        AN              = 0,
        BN              = 1,
        CN              = 2,
        NA              = 3,
        NB              = 4,
        NC              = 5,

        //  Pwr.Fail
        AB              = 6,
        BC              = 7,
        CA              = 8,
        BA              = 9,
        CB              = 10,
        AC              = 11,
    }
}
