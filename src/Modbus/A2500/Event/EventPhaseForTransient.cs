/*
 * Phase codes A 0, B 1 and C 2 only.
 */
namespace LanvoNix.Modbus.A2500.Event
{
    public enum EventPhaseForTransient
    {
        A  = 0x00,
        B  = 0x01,
        C  = 0x02,
    }
}
