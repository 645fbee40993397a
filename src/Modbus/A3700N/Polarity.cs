/*
 * Ushort-backed polarity, where Normal is 0 and Reverse is 1.
 */
namespace LanvoNix.Modbus.A3700N
{
    public enum Polarity : ushort
    {
        Normal = 0,
        Reverse = 1,
    }
}
