/*
 * Setup of an AO module whose channel list starts empty and is hidden from property browsing.
 */
using System.ComponentModel;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Module
{
  public sealed class StuffModuleSetupAO : StuffModuleSetup
  {
    [Browsable(false)]
    public List<StuffChannelAO> Channels { get; set; }

    public StuffModuleSetupAO()
    {
      ModuleType = ModuleType.AO;
      Channels = new List<StuffChannelAO>();
    }
  }
}
