namespace LanvoNix.Modbus.A2300
{
    public enum DigitalOutputParam : ushort
    {
        No = 0,
        UserDefined = 1000,
    }
}
