namespace LanvoNix.Modbus.A2700
{
    /// <summary>
    /// defines module operation mode.
    /// </summary>
    public enum ModuleOperationState : ushort
    {
        Unidentified = 0,

        Bootloader = 1,

        Booted = 2,

        Configured = 3,

        Stable = 4,
    }
}
