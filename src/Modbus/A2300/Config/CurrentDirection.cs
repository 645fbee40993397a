/*
 * ToRight is 0 here but 1 in LoadDirection, so a numeric cast between the two swaps direction.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum CurrentDirection : ushort
    {
        ToRight = 0,
        ToLeft = 1,
    }
}
