/*
 * Device models numbered 0 to 5, with A2300 first and A3700N last.
 */
namespace LanvoNix.Modbus.DaldadexTools
{
    public enum DaldadexModel
    {
        A2300 = 0,
        A2500,
        A2700,
        A3300E,
        A3700,
        A3700N
    }
}
