/*
 * Ushort indexes, not counts: One is 0 and Two is 1.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum StopBits : ushort
    {
        One     = 0,
        Two     = 1,
    }
}
