/*
 * Holds the setup of an A2D4 module. It is tagged with that module type and owns AO channels, DO
 * channels and module info entries, all created as empty lists, using the same channel types as
 * SetupAO and SetupDIO.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    public class SetupA2D4 : SetupModule
    {
        [DisplayName("AO Channel")]
        public List<ChannelAO> Channels_AO { get; set; }

        [DisplayName("DO Channel")]
        public List<ChannelDO> Channels_DO { get; set; }

        [DisplayName("Module Info")]
        public List<StuffModuleInfo> Modules { get; set; }

        public SetupA2D4()
        {
            ModuleType = ModuleTypeInfo.A2D4;
            Channels_AO = new List<ChannelAO>();
            Channels_DO = new List<ChannelDO>();
            Modules = new List<StuffModuleInfo>();
        }
    }
}
