/*
 * Ushort-backed temperature unit, where Celsius is 0 and Fahrenheit is 1.
 */
namespace LanvoNix.Modbus.A3700N
{
    public enum TempUnit : ushort
    {
        Celsius = 0,
        Fahrenheit,
    }
}
