/*
 * Setup of an AI module whose channel list starts empty and is hidden from property browsing.
 */
using System.ComponentModel;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Module
{
  public sealed class StuffModuleSetupAI : StuffModuleSetup
  {
    [Browsable(false)]
    public List<StuffChannelAI> Channels { get; set; }

    public StuffModuleSetupAI()
    {
      ModuleType = ModuleType.AI;
      Channels = new List<StuffChannelAI>();
    }
  }
}
