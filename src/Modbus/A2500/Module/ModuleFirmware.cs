/*
 * Firmware kinds are int codes 0 to 7 in declaration order.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleFirmware : int
    {
        CM = 0,
        IO = 1,
        TEMP = 2,
        GW = 3,
        DCM = 4,
        CM_22F = 5,
        CM_ZM = 6,
        ZM = 7,
    }
}
