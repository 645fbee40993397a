/*
 * Ushort sources of an event clear; sensor codes are offset by two, so TSEN_01 is 3 and TSEN_06 is
 * 8.
 */
namespace LanvoNix.Modbus.A2300.Event
{
    public enum EventClearSource : ushort
    {
        ResetButton     = 0,
        DI              = 1,
        EventButton     = 2,
        TSEN_01         = 3,
        TSEN_02         = 4,
        TSEN_03         = 5,
        TSEN_04         = 6,
        TSEN_05         = 7,
        TSEN_06         = 8,
    }
}
