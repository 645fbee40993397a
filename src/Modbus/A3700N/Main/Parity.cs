/*
 * Ushort-backed serial parity: None 0, Odd 1 and Even 2.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
    public enum Parity : ushort
    {
        None = 0,
        Odd,
        Even
    }
}
