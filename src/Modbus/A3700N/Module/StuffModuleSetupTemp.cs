/*
 * Setup of a TEMP module. Common starts as a new StuffTempSetup and is hidden from browsing, and
 * TemperatureUnit keeps the enum default.
 */
using System.ComponentModel;

namespace LanvoNix.Modbus.A3700N.Module
{
  public sealed class StuffModuleSetupTemp : StuffModuleSetup
  {
    [Browsable(false)]
    public StuffTempSetup Common { get; set; }

    public TempUnit TemperatureUnit { get; set; }

    public StuffModuleSetupTemp()
    {
      ModuleType = ModuleType.TEMP;
      Common = new StuffTempSetup();
    }
  }
}
