/*
 * Shape body states start at 1, so the default value 0 is not a named member.
 */
namespace LanvoNix.Modbus.A2500.ModuleChain
{
    public enum ShapeBody : int
    {
        Normal = 1,
        Changed = 2,
        Deleted = 3,
        Added = 4,
    }
}
