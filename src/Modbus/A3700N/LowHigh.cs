/*
 * Two-level selector, with Low at 0 and High at 1.
 */
namespace LanvoNix.Modbus.A3700N
{
    public enum LowHigh
    {
        Low = 0,
        High
    }
}
