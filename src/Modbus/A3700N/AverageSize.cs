namespace LanvoNix.Modbus.A3700N
{
    public enum AverageSize : ushort
    {
        _1 = 1,
        _2 = 2,
        _4 = 4,
        _8 = 8,
        _16 = 16,
        _32 = 32,
    }
}
