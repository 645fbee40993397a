/*
 * Custom event value formats: signed and unsigned 16- and 32-bit integers, plus 32-bit float.
 */
namespace LanvoNix.Modbus.A3700N.Event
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
