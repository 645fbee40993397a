/*
 * Ushort edge setting: Off 0, Over 1, Under 2, and Both 3.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum EventEdgeType : ushort
    {
        Off      = 0,
        Over     = 1,
        Under    = 2,
        Both     = 3,
    }
}
