/*
 * Ushort-backed bridge detection states numbered 0 to 4, with Detecting first.
 */
namespace LanvoNix.Modbus.DaldatorRstp
{
    public enum BridgeDetectionState : ushort
    {
        Detecting = 0,
        Edge,
        PointToPoint,
        MultiPoint,
        Unknown
    }
}
