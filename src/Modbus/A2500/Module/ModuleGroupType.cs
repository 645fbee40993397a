/*
 * Zero-based group index: Group1 is 0 and Group2 is 1.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleGroupType : int
    {
        Group1 = 0,
        Group2 = 1,
    }
}
