/*
 * Holds the list of module setups, which the constructor starts empty so callers can add to it at
 * once.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
  public class SetupModuleData
  {
    public List<SetupModule> Modules { get; set; }


    public SetupModuleData()
    {
      Modules = new List<SetupModule>();
    }
  }
}
