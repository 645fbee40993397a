/*
 * Ushort channel codes A 0, B 1, C 2, with Total at 3.
 */
namespace LanvoNix.Modbus.A2300.Event
{
    public enum EventChannelType : ushort
    {
        A       = 0,
        B       = 1,
        C       = 2,
        Total   = 3,
    }
}
