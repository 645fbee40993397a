namespace LanvoNix.Modbus.A3700.Module.Setup
{
    /// <summary>
    /// Whether a channel raises events; Disable is 0.
    /// </summary>
    public enum EventEnableType : uint
    {
        Disable = 0,
        Enable,
    };
}
