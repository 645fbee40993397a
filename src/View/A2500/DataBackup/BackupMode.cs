/*
 * Whether an A2500 data operation is a backup or a restore.
 */
namespace LanvoNix.View.A2500.DataBackup
{
    public enum BackupMode
    {
        Backup,
        Restore,
    }
}
