/*
 * Event trigger direction: Off 0, Over 1, Under 2.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleEventTrigger : int
    {
        Off = 0,
        Over = 1,
        Under = 2,
    }
}
