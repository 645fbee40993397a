namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Whether crossing a limit logs an event.
    /// </summary>
    public enum EventEnable : ushort
    {
        Disable = 0,
        Enable = 1,
    }
}
