/*
 * Values equal the Modbus function numbers; 0 marks invalid, and codes 5 and 15 have no member.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleGwFuncCode : ushort
    {
        Invalid = 0,

        Func01 = 1,
        Func02 = 2,
        Func03 = 3,
        Func04 = 4,
        Func06 = 6,
        Func16 = 16,
    }
}
