namespace LanvoNix.Modbus.A3700.Module.Setup
{
    /// <summary>
    /// HalfCycle is 0, the value an unset RMS type takes.
    /// </summary>
    public enum RmsType : uint
    {
        HalfCycle = 0,
        OneCycle,
        Fundamental,
    };
}
