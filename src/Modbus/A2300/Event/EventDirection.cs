/*
 * Ushort codes Over 0 and Under 1, unlike EventEdgeType where Over is 1.
 */
namespace LanvoNix.Modbus.A2300.Event
{
    public enum EventDirection : ushort
    {
        Over   = 0,
        Under  = 1,
    }
}
