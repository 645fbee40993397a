/*
 * IO channel kinds DI, DO, AI and AO are coded 0 to 3.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleIOType : ushort
    {
        DI = 0,
        DO = 1,
        AI = 2,
        AO = 3,
    }
}
