namespace LanvoNix.Modbus
{
    /// <summary> 이중화(Duality) 에러 상태 </summary>
    public enum DualityError
    {
        /// <summary>
        /// Normal is 0, so a default value reports no error.
        /// </summary>
        Normal = 0,
        Error
    }
}
