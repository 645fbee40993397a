/*
 * Internal LCG modes use single-bit values 1, 2 and 4, and Disconnected is 0.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    internal enum EventLCGOperationMode : ushort
    {
        Disconnected = 0,

        Active = (0x0001 << 0),

        Standby = (0x0001 << 1),

        Detect = (0x0001 << 2),
    }
}
