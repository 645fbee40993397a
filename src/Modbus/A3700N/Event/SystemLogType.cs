/*
 * Ushort-backed system log kinds, from General at 0 to Setup at 3.
 */
namespace LanvoNix.Modbus.A3700N.Event
{
    public enum SystemLogType : ushort
    {
        General = 0,
        Module,
        Communication,
        Setup
    }
}
