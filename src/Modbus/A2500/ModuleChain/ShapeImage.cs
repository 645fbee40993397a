/*
 * Shape image choices take implicit values 0 to 4 from member order.
 */
namespace LanvoNix.Modbus.A2500.ModuleChain
{
    public enum ShapeImage : int
    {
        A2500M = 0,
        Connect,
        Disconnect,
        Conflict,
        Unknown,
    }
}
