using LanvoNix.Modbus.A2300.Config;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Backup
{
    public class DataModuleEnergySet
    {
        public List<BackupDataCT> Data { get; set; }
    }
}
