/*
 * Parity codes None 0, Even 1, Odd 2; the A2500 Parity enum swaps the values of Even and Odd.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum GatewayParity
    {
        None    = 0,
        Even    = 1,
        Odd     = 2,
    }
}
