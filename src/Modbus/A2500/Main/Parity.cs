/*
 * Ushort parity None 0, Odd 1, Even 2, the reverse of GatewayParity for Odd and Even.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum Parity : ushort
    {
        None    = 0,
        Odd     = 1,
        Even    = 2,
    }
}
