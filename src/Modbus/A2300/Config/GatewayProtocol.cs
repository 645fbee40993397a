/*
 * Protocol selector with a single member, ModbusRTU, at value 0.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum GatewayProtocol
    {
        ModbusRTU = 0,
    }
}
