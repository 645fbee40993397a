namespace LanvoNix.Modbus.A3700N.Main
{
    /// <summary> 수요 전력 유형 </summary>
    public enum DemandPowerType
    {
        /// <summary>
        /// Received is 0, so an unset demand type reads as Received.
        /// </summary>
        Received = 0,
        Net,
    }
}
