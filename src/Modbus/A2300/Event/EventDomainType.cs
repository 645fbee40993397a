/*
 * Ushort domain codes numbered explicitly 0 to 2 in declaration order.
 */
namespace LanvoNix.Modbus.A2300.Event
{
    public enum EventDomainType : ushort
    {
        AddressOffset   = 0,
        Current         = 1,
        Power           = 2,
    }
}
