/*
 * Ushort-backed serial stop bits, where One is 0 and Two is 1.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
    public enum StopBits : ushort
    {
        One = 0,
        Two,
    }
}
