/*
 * Type codes INT16 0 to FLOAT32 4, in the same order as CustomEventDataType.
 */
namespace LanvoNix.Modbus.A2500.Event
{
    public enum EventDataType
    {
        INT16,
        UINT16,
        INT32,
        UINT32,
        FLOAT32,
    }
}
