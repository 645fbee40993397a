/*
 * Codes the module core construction as a ushort: Toroidal is 0 and SplitCore is 1.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleCoreType : ushort
    {
        Toroidal = 0,
        SplitCore = 1
    }
}
