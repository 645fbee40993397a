/*
 * Ushort units, Celsius 0 and Fahrenheit 1.
 */
namespace LanvoNix.Modbus.A2500
{
    public enum TempUnit : ushort
    {
        Celsius         = 0,
        Fahrenheit      = 1,
    }
}
