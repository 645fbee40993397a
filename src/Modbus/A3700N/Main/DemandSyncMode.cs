namespace LanvoNix.Modbus.A3700N.Main
{
    /// <summary> 수요 동기 모드 </summary>
    public enum DemandSyncMode
    {
        /// <summary> 정시 </summary>
        Hourly = 0,

        /// <summary> 수동 </summary>
        Manual
    }
}
