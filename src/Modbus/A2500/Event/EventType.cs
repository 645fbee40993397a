/*
 * Ushort kinds Unknown 0, Over 1 and Under 2; EventMethod uses the same Over and Under values.
 */
namespace LanvoNix.Modbus.A2500.Event
{
    public enum EventType : ushort
    {
        Unknown = 0,
        Over,
        Under,
    }
}
