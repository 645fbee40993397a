namespace LanvoNix.Modbus.A2700.Hull.Setup
{
    public enum Parity : ushort
    {
        None = 0,
        Odd = 1,
        Even = 2,
    }
}
