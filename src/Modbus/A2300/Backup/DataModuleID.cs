using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Backup
{
    public class DataModuleID
    {
        public List<ItemModuleID> Data { get; set; }
    }
}
