namespace LanvoNix.Modbus.A3700.Module.Ctrl
{
    /// <summary>
    /// How a control channel's value is held: a float (AO), a ushort, or High/Low (DO).
    /// </summary>
    public enum ControlValueFormat
    {
        None = 0,
        Float,
        Ushort,
        HighLow,
    }
}
