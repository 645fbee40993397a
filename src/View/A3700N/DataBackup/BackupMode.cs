/*
 * Whether an A3700N data operation is a backup or a restore.
 */
namespace LanvoNix.View.A3700N.DataBackup
{
    public enum BackupMode
    {
        Backup,
        Restore,
    }
}
