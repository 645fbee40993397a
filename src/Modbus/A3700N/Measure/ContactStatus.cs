namespace LanvoNix.Modbus
{
    /// <summary> DI 접점 상태 </summary>
    public enum ContactStatus
    {
        /// <summary>
        /// Open is 0, the same as EventStatusDI.Open.
        /// </summary>
        Open = 0,
        Closed
    }
}
