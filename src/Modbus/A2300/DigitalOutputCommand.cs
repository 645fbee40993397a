namespace LanvoNix.Modbus.A2300
{
    public enum DigitalOutputCommand : ushort
    {
        Low = 0,
    }
}
