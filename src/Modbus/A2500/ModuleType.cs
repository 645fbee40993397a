namespace LanvoNix.Modbus.A2500
{
    /// <summary>
    /// This is the module code stored in a single word; EventModuleType puts the same code in the
    /// high byte, so CM3P 0x0004 becomes 0x04xx.
    /// </summary>
    public enum ModuleType : ushort
    {
        // Display
        UNKNOWN  = 0x0000,
        DISPLAY  = 0x0001,

        // Power Quality
        MCU      = 0x0002,
        CM1P     = 0x0003,
        CM3P     = 0x0004,
        CM1P3F   = 0x0005,
        CM1P2F   = 0x0006,
        CM3P4W   = 0x0007,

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
