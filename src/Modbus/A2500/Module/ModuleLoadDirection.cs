/*
 * Load direction: Right is 0 and Left is 1.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleLoadDirection : ushort
    {
        Right = 0,
        Left = 1,
    }
}
