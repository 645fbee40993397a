/*
 * Reset command, where None is 0 and Reset is 1.
 */
namespace LanvoNix.Modbus.A3700N
{
    public enum ResetCommand
    {
        None = 0,
        Reset
    }
}
