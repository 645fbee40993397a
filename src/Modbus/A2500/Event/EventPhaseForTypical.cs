/*
 * A to C are 0 to 2, AB to CA are 3 to 5, and L1 to L3 alias A to C.
 */
namespace LanvoNix.Modbus.A2500.Event
{
    public enum EventPhaseForTypical
    {
        A  = 0x00,
        B  = 0x01,
        C  = 0x02,
        AB = 0x03,
        BC = 0x04,
        CA = 0x05,

        L1 = A,
        L2 = B,
        L3 = C,
    }
}
