namespace LanvoNix.Modbus.A3700N
{
    public enum EventModuleID : ushort
    {
        NoUse = 0,
        _1 = 1,
        _2 = 2,
        _3 = 3,
        _4 = 4,
        _5 = 5,
        _6 = 6,
        _7 = 7,
        _8 = 8,
        _9 = 9,
        Unknown = 10
    }
}
