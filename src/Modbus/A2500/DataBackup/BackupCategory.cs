/*
 * Backup categories numbered by declaration order from None 0, grouped by name prefix: Main, Cm,
 * Dcm, Gw, Temp, Unit and Custom.
 */
namespace LanvoNix.Modbus.A2500.DataBackup
{
    public enum BackupCategory
    {
        None,

        MainMeas,
        MainAggr,
        MainEvent,
        MainNetwork,
        MainDevice,
        MainSystem,
    
        CmMeas,
        CmEvent,
        CmEnergy,

        DcmMeas,
        DcmEvent,
        DcmDOut,
        DcmEnergy,

        GwSerial,
        GwDataBlock,

        TempIF,
        TempEvent,
        TempDIO,

        // Unit
        UnitSystem,

        // Custom
        CustomEvent,
        CustomExpr,
    }

    /// <summary>
    /// Three group codes, Main 0, Unit 1 and Custom 2, declared beside BackupCategory.
    /// </summary>
    public enum BackupCategoryGroup
    {
        Main,
        Unit,
        Custom,
    }
}
