namespace LanvoNix.Modbus.A2300
{
    public enum ModeCT3P : ushort
    {
        _3Load = 0,
        _2Load = 1,
        _1LoadLN = 2,
        _1LoadLL = 3,
        _1P2F = 4,
    }
}
