namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// Invalid is 0, and the limits are 1 to 5.
    /// </summary>
    public enum OperationLimitType : ushort
    {
        Invalid = 0,

        /// <summary>
        /// [Motor Operating Time Limit]
        /// </summary>
        OperatingTimeLimit = 1,

        /// <summary>
        /// [Motor Non-Operating Time Limit]
        /// </summary>
        NonOperatingTimeLimit = 2,

        /// <summary>
        /// [Starts Count Limit]
        /// </summary>
        StartsCountLimit = 3,

        /// <summary>
        /// [Average Starting Current Limit]
        /// </summary>
        AverageStartingCurrentLimit = 4,

        /// <summary>
        /// [Average Starting Time Limit]
        /// </summary>
        AverageStartingTimeLimit = 5,
    }
}
