/*
 * Connection states 0 to 4 are numbered in step with ModuleConnectionState's members.
 */
namespace LanvoNix.Modbus.A2500.ModuleChain
{
    public enum ShapeConnect : int
    {
        Disconnected = 0,
        Cleared,
        OutOfRange,
        Conflict,
        Unique,
    }
}
