/*
 * Ethernet setup codes take implicit values 0 to 4 in member order.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum SetupParameter_Ethernet : ushort
    {
        Invalid,

        IpAddress,

        SubnetMask,

        Gateway,

        ModbusTcpTimeout,
    }
}
