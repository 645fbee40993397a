namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary> not 동작방식이나 enum 은 동사로 사용하지 않는다 </summary>
    public enum CustomEventDetection
    {
        /// <summary>
        /// Off is 0, the default for an unset detection.
        /// </summary>
        Off,
        Over,
        Under,
    }
}
