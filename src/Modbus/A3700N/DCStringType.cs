namespace LanvoNix.Modbus.A3700N
{
    public enum DCStringType : ushort
    {
        No = 0,
        VoltageRelay,
        Fuse,
        Discharge,
        Charge,
    }
}
