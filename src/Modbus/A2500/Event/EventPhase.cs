/*
 * L1 to L3 alias A to C (0 to 2), so ToString on those values may show either name.
 */
namespace LanvoNix.Modbus.A2500.Event
{
    public enum EventPhase
    {
        A  = 0x00,
        B  = 0x01,
        C  = 0x02,

        L1 = A,
        L2 = B,
        L3 = C,
    }
}
