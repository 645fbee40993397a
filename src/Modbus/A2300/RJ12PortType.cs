namespace LanvoNix.Modbus.A2300
{
    public enum RJ12PortType : ushort
    {
        A = 0,
        B = 1,
    }
}
