/*
 * Off causes numbered by order, from Invalid 0 to ModuleTypeNotMatch 4.
 */
namespace LanvoNix.Modbus.A2500
{
    public enum EventStateOffCause
    {
        Invalid,
        SetupChanged,
        SetupOutOfRange,
        ModuleDisconn,
        ModuleTypeNotMatch,
    }
}
