/*
 * Setup of a DC module with three channel lists, DC, DI and DO, that all start empty. Only the DC
 * list is hidden from property browsing; the other two stay visible.
 */
using System.ComponentModel;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Module
{
  public sealed class StuffModuleSetupDC : StuffModuleSetup
  {
    [Browsable(false)]
    public List<StuffChannelDC> Channels_DC { get; set; }

    public List<StuffChannelDI> Channels_DI { get; set; }

    public List<StuffChannelDO> Channels_DO { get; set; }

    public StuffModuleSetupDC()
    {
      ModuleType = ModuleType.DC;
      Channels_DC = new List<StuffChannelDC>();
      Channels_DI = new List<StuffChannelDI>();
      Channels_DO = new List<StuffChannelDO>();
    }
  }
}
