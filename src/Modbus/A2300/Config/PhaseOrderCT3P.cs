/*
 * Ushort rotation codes where CBA is 0 and ABC is 1.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum PhaseOrderCT3P : ushort
    {
        CBA         = 0,
        ABC         = 1,
    }
}
