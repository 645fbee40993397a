/*
 * DC adjustment command stored as int: Noop 0, Start 1, Clear 2.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleDcAdjustment : int
    {
        Noop = 0,
        Start = 1,
        Clear = 2,
    }
}
