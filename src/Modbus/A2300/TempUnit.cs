namespace LanvoNix.Modbus.A2300
{
    public enum TempUnit : ushort
    {
        Celsius = 0,
        Fahrenheit = 1,
    }
}
