namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary>
    /// PQ 등급
    /// </summary>
    public enum EventPowerQualityGrade
    {
        /// <summary>
        /// Starts at 1, so 0 names no grade.
        /// </summary>
        A = 1,
        B,
        C,
        D,
        E,
    }
}
