/*
 * The same values 0 to 6 as EventModuleChannel, without the Unknown entry.
 */
namespace LanvoNix.Modbus.A3700N
{
    public enum EventModuleChannelRaw : ushort
    {
        NoUse = 0,
        _1 = 1,
        _2 = 2,
        _3 = 3,
        _4 = 4,
        _5 = 5,
        _6 = 6,
    }
}
