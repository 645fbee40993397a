namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// Values are implicit: Set 1, Clear 2, StartRefusal 3.
    /// </summary>
    public enum MotorInhibitType : ushort
    {
        Invalid = 0,

        /// <summary>
        /// [Motor Inhibit State Detected]
        /// </summary>
        Set,

        /// <summary>
        /// [Motor Inhibit State Cleared]
        /// </summary>
        Clear,

        /// <summary>
        /// [Motor Start Refused]
        /// </summary>
        StartRefusal,
    }
}
