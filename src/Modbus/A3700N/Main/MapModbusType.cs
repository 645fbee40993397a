/*
 * Ushort-backed map selector, where A3700N is 0 and A3700 is 1.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
    public enum MapModbusType : ushort
    {
        A3700N = 0,
        A3700
    }
}
