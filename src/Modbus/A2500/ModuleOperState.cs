/*
 * Operation states numbered by order, from Unidentified 0 to Operation 3.
 */
namespace LanvoNix.Modbus.A2500
{
    public enum ModuleOperState
    {
        Unidentified,
        Bootloader,
        Identified,
        Operation,
    }
}
