namespace LanvoNix.Modbus.A2300
{
    public enum DigitalOutputMode : ushort
    {
        Latch = 0,
    }
}
