/*
 * Ushort codes with TEMP 0, each TSEN_nn equal to n, and DIFF at 7.
 */
namespace LanvoNix.Modbus.A2300.Event
{
    public enum EventSourceTypeTemp : ushort
    {
        TEMP    = 0,
        TSEN_01 = 1,
        TSEN_02 = 2,
        TSEN_03 = 3,
        TSEN_04 = 4,
        TSEN_05 = 5,
        TSEN_06 = 6,
        DIFF    = 7,
    }
}
