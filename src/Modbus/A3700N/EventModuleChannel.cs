/*
 * Module channels 1 to 6, with NoUse at 0 and Unknown at 7.
 */
namespace LanvoNix.Modbus.A3700N
{
    public enum EventModuleChannel : ushort
    {
        NoUse = 0,
        _1 = 1,
        _2 = 2,
        _3 = 3,
        _4 = 4,
        _5 = 5,
        _6 = 6,
        Unknown = 7
    }
}
