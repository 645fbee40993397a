namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary> 동사로 쓰지 않는다 </summary>
    public enum EventCategory : ushort
    {
        /// <summary>
        /// PowerQuality is 0, so a default category reads as PowerQuality.
        /// </summary>
        PowerQuality = 0,
        Measurement,
    }
}
