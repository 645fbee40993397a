/*
 * Phase codes A 0, B 1, C 2, plus All at 3.
 */
namespace LanvoNix.Modbus.A2500.Event
{
    public enum EventPhaseForCustom
    {
        A = 0x00,
        B = 0x01,
        C = 0x02,

        All = 0x03,
    }
}
