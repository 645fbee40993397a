/*
 * Detection codes Off 0, Over 1, Under 2 by declaration order.
 */
namespace LanvoNix.Modbus.A2500.Custom
{
    public enum CustomEventDetection
    {
        Off,
        Over,
        Under,
    }
}
