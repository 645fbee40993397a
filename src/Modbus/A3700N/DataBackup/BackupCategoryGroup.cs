/*
 * Two backup category groups, with Main at 0 and Unit at 1.
 */
namespace LanvoNix.Modbus.A3700N.DataBackup
{
    public enum BackupCategoryGroup
    {
        Main,
        Unit,
    }
}
