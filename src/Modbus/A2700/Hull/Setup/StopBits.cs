namespace LanvoNix.Modbus.A2700.Hull.Setup
{
    public enum StopBits : ushort
    {
        One = 0,
        Two = 1,
    }
}
