namespace LanvoNix.Modbus.A2700
{
    /// <summary>
    /// Defines order type of fault/alarm event in terms of its occurrence.
    /// </summary>
    public enum OrderType
    {
        /// <summary>
        /// First event in a fault condition.
        /// </summary>
        First = 0,

        /// <summary>
        /// Second event during a fault condition.
        /// </summary>
        Second = 1,
    }
}
