/*
 * Int phase codes: LNA, LNB, LNC at 0 to 2 and LLAB, LLBC, LLCA at 0x10 to 0x12.
 */
namespace LanvoNix.Modbus.A2300.Measured
{
    public enum MeasuredPhaseType : int
    {
        LNA     = 0,
        LNB     = 1,
        LNC     = 2,
        LLAB    = 0x10,
        LLBC    = 0x11,
        LLCA    = 0x12,
    }
}
