namespace LanvoNix.Modbus.A2300.Event
{
    /// <summary>
    ///  사52.01 n-th event setup Validity (R/W) Clear = 0, Disable = 1, Enable = 2
    /// </summary>
    public enum EventSetupValidityType : ushort
    {
        /// <summary>
        /// Values follow declaration order: Clear = 0, Disable = 1, Enable = 2.
        /// </summary>
        Clear,
        Disable,
        Enable,
    }
}
