/*
 * Setup of a DIO module with DI and DO channel lists that start empty; only the DI list is hidden
 * from property browsing.
 */
using System.ComponentModel;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Module
{
  public sealed class StuffModuleSetupDIO : StuffModuleSetup
  {
    [Browsable(false)]
    public List<StuffChannelDI> Channels_DI { get; set; }

    public List<StuffChannelDO> Channels_DO { get; set; }

    public StuffModuleSetupDIO()
    {
      ModuleType = ModuleType.DIO;
      Channels_DI = new List<StuffChannelDI>();
      Channels_DO = new List<StuffChannelDO>();
    }
  }
}
