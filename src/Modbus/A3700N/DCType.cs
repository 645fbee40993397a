namespace LanvoNix.Modbus.A3700N
{
    public enum DCType : ushort
    {
        DCW = 0,
        DCV = 1,
        DCI = 2,
    }
}
