/*
 * Ushort detection methods starting at 1, Over 1 and Under 2; 0 has no name.
 */
namespace LanvoNix.Modbus.A2500
{
    public enum EventMethod : ushort
    {
        Over         = 1,
        Under        = 2,
    }
}
