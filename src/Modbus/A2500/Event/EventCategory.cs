/*
 * Ushort categories, PowerQuality 0 and Measurement 1.
 */
namespace LanvoNix.Modbus.A2500.Event
{
    public enum EventCategory : ushort
    {
        PowerQuality = 0,
        Measurement = 1,
    }
}
