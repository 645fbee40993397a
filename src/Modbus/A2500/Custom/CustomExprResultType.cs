/*
 * Result types numbered by declaration order, from Int8 0 through Double64 9.
 */
namespace LanvoNix.Modbus.A2500.Custom
{
    public enum CustomExprResultType
    {
        Int8,
        UInt8,
        Int16,
        UInt16,
        Int32,
        UInt32,
        Float32,
        Int64,
        UInt64,
        Double64,
    }
}
