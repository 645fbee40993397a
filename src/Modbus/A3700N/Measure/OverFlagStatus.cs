/*
 * Over flag status, where None is 0 and Over is 1.
 */
namespace LanvoNix.Modbus.A3700N.Measure
{
    public enum OverFlagStatus
    {
        None = 0,
        Over
    }
}
