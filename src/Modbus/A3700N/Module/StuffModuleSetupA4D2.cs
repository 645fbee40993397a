/*
 * Setup of an A4D2 module with separate AO and DO channel lists that start empty; only the AO list
 * is hidden from property browsing.
 */
using System.ComponentModel;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Module
{
  public sealed class StuffModuleSetupA4D2 : StuffModuleSetup
  {
    [Browsable(false)]
    public List<StuffChannelAO> Channels_AO { get; set; }

    public List<StuffChannelDO> Channels_DO { get; set; }

    public StuffModuleSetupA4D2()
    {
      ModuleType = ModuleType.A4D2;
      Channels_AO = new List<StuffChannelAO>();
      Channels_DO = new List<StuffChannelDO>();
    }
  }
}
