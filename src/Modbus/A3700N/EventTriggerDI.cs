/*
 * Digital input trigger modes: Disable 0, Closed 1, Open 2 and Both 3.
 */
namespace LanvoNix.Modbus.A3700N
{
    public enum EventTriggerDI
    {
        Disable = 0,
        Closed,
        Open,
        Both
    }
}
