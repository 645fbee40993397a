/*
 * CM variant codes are 0, 1, 2 and 4; no member has the value 3.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleCmType : ushort
    {
        CM = 0,
        CMZ = 1,
        CMD = 2,
        CMS = 4,
    }
}
