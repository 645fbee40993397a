namespace LanvoNix.Modbus.A2300
{
    public enum DigitalInputEvent : ushort
    {
        Off = 0,
    }
}
