using LanvoNix.Modbus.A2300.Config;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Backup
{
    public class DataModuleSetupGW
    {
        public List<ConfigGW> GW { get; set; }
        public List<ConfigGWChannel> GWChannel { get; set; }
    }
}
