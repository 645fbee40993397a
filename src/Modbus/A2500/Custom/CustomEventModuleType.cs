namespace LanvoNix.Modbus.A2500.Custom
{
    /// <summary>
    /// Uses the same numbers as ModuleType for these modules, so a value can be converted directly;
    /// the CM1P2F, CM3P4W and DISPLAY codes are not included.
    /// </summary>
    public enum CustomEventModuleType
    {
        // Power Quality
        MCU      = 0x0002,
        CM1P     = 0x0003,
        CM3P     = 0x0004,
        CM1P3F   = 0x0005,

        // IO
        IO       = 0x000A,
        
        // Temperature
        TEMP     = 0x000B,
        
        // Gateway
        GW       = 0x000C,       // 의미도 없는 값임.
        
        // DC Monitoring
        DCM      = 0x000D,
    }
}
