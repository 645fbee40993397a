/*
 * Backup data categories with None at 0, then Measurement 1 through Module 8.
 */
namespace LanvoNix.Modbus.A3700N.DataBackup
{
    public enum BackupCategory
    {
        None = 0,
        Measurement,
        Energy,
        Event,
        Network,
        RSTP,
        System,
        CustomEvent,
        Module,
    }
}
