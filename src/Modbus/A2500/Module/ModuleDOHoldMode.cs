/*
 * Values are implicit, 0 to 2, so member order fixes each number.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleDOHoldMode : ushort
    {
        Continuous,

        SelfResetting,

        DefiniteTime,
    }
}
