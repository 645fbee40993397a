/*
 * Register value formats: signed and unsigned 16- and 32-bit integers and a 32-bit float, coded 0
 * to 4.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleGwDataType : ushort
    {
        Int16 = 0,
        UInt16 = 1,
        Int32 = 2,
        UInt32 = 3,
        Float32 = 4,
    }
}
