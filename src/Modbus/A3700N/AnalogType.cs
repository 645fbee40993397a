namespace LanvoNix.Modbus.A3700N
{
    public enum AnalogType : ushort
    {
        _4_20 = 0,
        _0_20 = 1,
    }
}
