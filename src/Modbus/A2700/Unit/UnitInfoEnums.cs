namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Operation state of a local control (LC) module (as ModuleOperationState).
    /// </summary>
    public enum OperationStateLC : ushort
    {
        Unidentified = 0,
        Bootloader = 1,
        Booted = 2,
        Configured = 3,
        Stable = 4,
    }

    /// <summary>
    /// Operation state of an inverter/voltage module (as ModuleOperationState).
    /// </summary>
    public enum OperationStateINV : ushort
    {
        Unidentified = 0,
        Bootloader = 1,
        Booted = 2,
        Configured = 3,
        Stable = 4,
    }

    /// <summary>
    /// Whether the LC module sees its power module.
    /// </summary>
    public enum PowerModuleStateLC : ushort
    {
        Disconnected = 0,
        Connected = 1,
    }
}
