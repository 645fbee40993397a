using System;
using System.Collections.Generic;

namespace LanvoNix.View.A2300.DataBackup
{
    /// <summary>
    /// A backup file: the meters' groups and when they were saved.
    /// </summary>
    public class DataA2300BackupCollection
    {
        public List<DataA2300Backup> Data { get; set; }
        public DateTime CreationTime { get; set; }
    }
}
