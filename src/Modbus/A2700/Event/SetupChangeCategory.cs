/*
 * Setup change categories are coded 1 to 9 with 0 invalid; Ethernet is 6 and RS485 is 7.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum SetupChangeCategory : ushort
    {
        Invalid = 0,
        Meter = 1,
        Protection = 2,
        Control = 3,
        DIO = 4,
        LOP = 5,
        Ethernet = 6,
        RS485 = 7,
        Maintenance = 8,
        System = 9,        
    }
}
