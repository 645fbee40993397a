/*
 * Setup containers for digital-input and digital-output modules. Each constructor tags its
 * ModuleType and starts an empty channel list, which MakeStuff fills and FillData searches by
 * ChannelID.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace LanvoNix.Modbus.A3700N.Module
{
  public sealed class StuffModuleSetupDI : StuffModuleSetup
  {
    [Browsable(false)]
    public List<StuffChannelDI> Channels { get; set; }

    public StuffModuleSetupDI()
    {
      ModuleType = ModuleType.DI;
      Channels = new List<StuffChannelDI>();
    }
  }

  public sealed class StuffModuleSetupDO : StuffModuleSetup
  {
    [Browsable(false)]
    public List<StuffChannelDO> Channels { get; set; }

    public StuffModuleSetupDO()
    {
      ModuleType = ModuleType.DO;
      Channels = new List<StuffChannelDO>();
    }
  }
}
