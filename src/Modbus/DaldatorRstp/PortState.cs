/*
 * Ushort-backed port states: Discarding 0, Learning 1, Forwarding 2 and Unknown 3.
 */
namespace LanvoNix.Modbus.DaldatorRstp
{
    public enum PortState : ushort
    {
        Discarding = 0,
        Learning,
        Forwarding,
        Unknown
    }
}
