namespace LanvoNix.Modbus.A3700N.Measure
{
    /// <summary> Power Factor 정보 </summary>
    public enum PfStatus
    {
        /// <summary>
        /// None is 0 and Invalid 3, after Lead and Lag.
        /// </summary>
        None = 0,
        Lead,
        Lag,
        Invalid
    }
}
