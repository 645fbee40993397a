namespace LanvoNix.Modbus.A2700
{
    /// <summary>
    /// Current direction of CT
    /// </summary>
    public enum CurrentDirection : ushort
    {
        /// <summary>
        /// Current direction of test equipment and CT is same
        /// </summary>
        Normal,

        /// <summary>
        /// Current direction of test equipment and CT is opposite
        /// </summary>
        Reverse,
    }
}
