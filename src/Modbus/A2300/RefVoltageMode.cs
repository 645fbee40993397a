namespace LanvoNix.Modbus.A2300
{
    public enum RefVoltageMode : ushort
    {
        LN = 0,
        LL = 1,
    }
}
