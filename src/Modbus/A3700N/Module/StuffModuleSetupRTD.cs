/*
 * Setup of an RTD module. The channel list starts empty and is hidden from browsing, Sense starts
 * as a new object, and TemperatureUnit keeps the enum default.
 */
using System.ComponentModel;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Module
{
  public sealed class StuffModuleSetupRTD : StuffModuleSetup
  {
    [Browsable(false)]
    public List<StuffChannelRTD> Channels { get; set; }

    public StuffSenseRTD Sense { get; set; }

    public TempUnit TemperatureUnit { get; set; }

    public StuffModuleSetupRTD()
    {
      ModuleType = ModuleType.RTD;
      Channels = new List<StuffChannelRTD>();
      Sense = new StuffSenseRTD();
    }
  }
}
