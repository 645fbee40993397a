/*
 * Int type codes numbered implicitly, from Int16 0 to Float32 4.
 */
namespace LanvoNix.Modbus.A2500.Custom
{
    public enum CustomEventDataType
    {
        Int16,
        UInt16,
        Int32,
        UInt32,
        Float32,
    }
}
