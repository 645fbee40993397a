/*
 * Event value formats numbered 0 to 4, in the same order as CustomEventDataType.
 */
namespace LanvoNix.Modbus.A3700N.Event
{
    public enum EventDataType
    {
        INT16 = 0,
        UINT16,
        INT32,
        UINT32,
        FLOAT32,
    }
}
