/*
 * Holding status, where Normal is 0 and Holding is 1.
 */
namespace LanvoNix.Modbus
{
    public enum HoldingStatus
    {
        Normal = 0,
        Holding
    }
}
