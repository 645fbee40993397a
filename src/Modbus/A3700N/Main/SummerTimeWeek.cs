/*
 * Ushort-backed week of the month starting at 1, so First is 1 and Fifth is 5.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
    public enum SummerTimeWeek : ushort
    {
        First = 1,
        Second,
        Third,
        Fourth,
        Fifth
    }
}
