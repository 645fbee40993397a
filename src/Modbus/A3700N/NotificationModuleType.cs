namespace LanvoNix.Modbus.A3700N
{
    /// <summary> 지원하지 않는 모듈 분류 </summary>
    public enum NotificationModuleType : short
    {
        /// <summary>
        /// Same numbers as ModuleType from DIO to TEMP, with 0 as NoUse. Short allows -1.
        /// </summary>
        Invalid = -1,
        NoUse = 0,
        DIO,
        DI,
        DO,
        AI,
        AO,
        A4D2,
        A2D4,
        DC,
        RTD,
        ELD,
        TEMP
    }
}
