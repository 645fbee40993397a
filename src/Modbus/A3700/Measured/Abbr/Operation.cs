namespace LanvoNix.Modbus.A3700.Measured.Abbr
{
    /// <summary>
    /// Operation code in the high byte of the first word of a remaining-time block; Read marks a
    /// block that holds remaining times.
    /// </summary>
    public enum Operation : ushort
    {
        None = 0,
        Read,
    }
}
