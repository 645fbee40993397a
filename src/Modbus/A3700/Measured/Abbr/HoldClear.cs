namespace LanvoNix.Modbus.A3700.Measured.Abbr
{
    public enum HoldClear : ushort
    {
        /// <summary>
        /// NoAction is 0, so a default value clears nothing.
        /// </summary>
        NoAction = 0,
        Clear
    }
}
