/*
 * Line direction choice, where ToLeft is 0 and ToRight is 1.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
    public enum LineDirection
    {
        ToLeft = 0,
        ToRight
    }
}
