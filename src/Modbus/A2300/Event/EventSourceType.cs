/*
 * Ushort source codes, Voltage 0 and Current 1.
 */
namespace LanvoNix.Modbus.A2300.Event
{
    public enum EventSourceType : ushort
    {
        Voltage              = 0,   // V
        Current              = 1,   // I
    }
}
