namespace LanvoNix.Modbus.A3700.Module.Ctrl
{
    /// <summary>
    /// A digital output's state: Low is 0, High is any other value.
    /// </summary>
    public enum HighLowType : ushort
    {
        Low = 0,
        High = 1,
    }
}
