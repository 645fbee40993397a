/*
 * Holds the setup of an A4D2 module with the same three lists as SetupA2D4: AO channels, DO
 * channels and module info, each created empty. Only the ModuleType it assigns differs.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    public class SetupA4D2 : SetupModule
    {
        [DisplayName("AO Channel")]
        public List<ChannelAO> Channels_AO { get; set; }

        [DisplayName("DO Channel")]
        public List<ChannelDO> Channels_DO { get; set; }

        [DisplayName("Module Info")]
        public List<StuffModuleInfo> Modules { get; set; }

        public SetupA4D2()
        {
            ModuleType = ModuleTypeInfo.A4D2;
            Channels_AO = new List<ChannelAO>();
            Channels_DO = new List<ChannelDO>();
            Modules = new List<StuffModuleInfo>();
        }
    }

}
