/*
 * Ushort form of MeasuredPFSign with Invalid at 0xFFFF, the largest ushort.
 */
namespace LanvoNix.Modbus.A2300.Measured
{
    public enum MeasuredPFSign2 : ushort
    {
        None = 0,
        Lead = 1,
        Lag = 2,
        Invalid = 0xFFFF,
    }
}
