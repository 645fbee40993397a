using LanvoNix.Modbus.A2300.Config;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Backup
{
    public class DataModuleEnergySetDCM
    {
        public List<BackupDataDCM> Data { get; set; }
    }
}
