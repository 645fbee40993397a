using System;
using System.Collections.Generic;

namespace LanvoNix.View.A3300E.DataBackup
{
    /// <summary>
    /// A backup file: the meters' groups and when they were saved.
    /// </summary>
    public class DataA3300EBackupCollection
    {
        public List<DataA3300EBackup> Data { get; set; }
        public DateTime CreationTime { get; set; }
    }
}
