/*
 * Setup of an ELD module with ELD and DO channel lists that start empty; only the ELD list is
 * hidden from property browsing.
 */
using System.ComponentModel;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Module
{
  public sealed class StuffModuleSetupELD: StuffModuleSetup
  {
    [Browsable(false)]
    public List<StuffChannelELD> Channels_ELD { get; set; }

    public List<StuffChannelDO> Channels_DO { get; set; }

    public StuffModuleSetupELD()
    {
      ModuleType = ModuleType.ELD;
      Channels_ELD = new List<StuffChannelELD>();
      Channels_DO = new List<StuffChannelDO>();
    }
  }
}
