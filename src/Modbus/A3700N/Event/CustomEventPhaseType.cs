/*
 * Phase selector for custom events: A, B, C or All, numbered 0 to 3.
 */
namespace LanvoNix.Modbus.A3700N.Event
{
    public enum CustomEventPhaseType
    {
        A,B,C,All
    }
}
