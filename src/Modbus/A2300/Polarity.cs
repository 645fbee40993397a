namespace LanvoNix.Modbus.A2300
{
    public enum Polarity : ushort
    {
        Normal = 0,
        Reverse = 1,
    }
}
