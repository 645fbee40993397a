/*
 * Ushort subunit codes that differ from SubunitTypeInfo, e.g. CT1P is 2 here but 1 there.
 */
namespace LanvoNix.Modbus.A2300.Event
{
    public enum EventSubunitType : ushort
    {
        A2300   = 0,
        CT1P    = 2,
        CT3P    = 3,
        CT1P3F  = 4,
        CT1P2F  = 5,
    }
}
