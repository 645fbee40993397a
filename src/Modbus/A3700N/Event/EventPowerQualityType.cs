namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary>
    /// 전력품질 유형
    /// </summary>
    public enum EventPowerQualityType
    {
        /// <summary>
        /// Starts at 1, so 0 names no power quality type.
        /// </summary>
        Dip = 1,
        Interruption
    }
}
