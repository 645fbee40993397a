/*
 * Ushort data type codes with gaps: Invalid 0, INT16 to UINT32 at 2 to 5, FLOAT32 at 8.
 */
namespace LanvoNix.Modbus.A2300.Event
{
    public enum EventValueTypeUserDefined : ushort
    {
        Invalid     = 0,
        INT16       = 2,
        UINT16      = 3,
        INT32       = 4,
        UINT32      = 5,
        FLOAT32     = 8,
    }
}
