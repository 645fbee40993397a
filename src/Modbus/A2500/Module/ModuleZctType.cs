/*
 * Codes as a ushort whether a module has a ZCT (1) or none (0).
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleZctType : ushort
    {
        None = 0,
        ZCT = 1
    }
}
