using System.Collections.Generic;
using LanvoNix.Modbus.A2300.Config;

namespace LanvoNix.Modbus.A2300.Backup
{
    public class DataModuleSetup
    {
        public List<ConfigCT3P> CT3P { get; set; }
        public List<ConfigCT1P> CT1P { get; set; }
        public List<ConfigCT1P3F> CT1P3F { get; set; }
        public List<ConfigIDCChannel> IDCChannel { get; set; }
        public List<ConfigVDCChannel> VDCChannel { get; set; }
        public List<ConfigDOChannel> DOChannel { get; set; }
        public List<ConfigSM> SM { get; set; }
        public List<ConfigGAS> GAS { get; set; }
        public List<ConfigTEMP> TEMP { get; set; }
        public List<ConfigTEMPV2> TEMPV2 { get; set; }
        public List<ConfigDCM_New> DCM_New { get; set; }
    }
}
