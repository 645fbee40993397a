/*
 * Causes for an event turning off, numbered explicitly from 0 to 4.
 */
namespace LanvoNix.Modbus.A3700N.Event
{
    public enum EventStateOffCause
    {
        Invalid = 0,
        SetupChanged = 1,
        SetupOutOfRange = 2,
        ModuleDisconn = 3,
        ModuleTypeNotMatch = 4
    }
}
