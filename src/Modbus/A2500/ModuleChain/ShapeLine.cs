/*
 * Line states use the same numbers as ShapeBody, starting at 1 rather than 0.
 */
namespace LanvoNix.Modbus.A2500.ModuleChain
{
    public enum ShapeLine : int
    {
        Normal = 1,
        Changed = 2,
        Deleted = 3,
        Added = 4,
    }
}
