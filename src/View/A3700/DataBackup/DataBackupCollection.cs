using System;
using System.Collections.Generic;

namespace LanvoNix.View.A3700.DataBackup
{
    /// <summary>
    /// A backup file: the devices' backups and when the file was made.
    /// </summary>
    public class DataBackupCollection
    {
        public DateTime CreationTime { get; set; }
        public List<DataBackup> Data { get; set; }
    }
}
