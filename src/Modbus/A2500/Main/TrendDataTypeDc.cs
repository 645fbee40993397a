/*
 * Trend types DcCycle 0 and RmsCycle 1 by declaration order.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum TrendDataTypeDc
    {
        DcCycle,
        RmsCycle,
    }
}
