/*
 * Analog input trigger modes: Disable is 0, Over is 1 and Under is 2.
 */
namespace LanvoNix.Modbus.A3700N
{
    public enum EventTriggerAI
    {
        Disable = 0,
        Over,
        Under
    }
}
