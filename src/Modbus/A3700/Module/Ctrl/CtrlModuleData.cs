/*
 * Holds a list of control modules, created empty so items can be added directly.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700.Module.Ctrl
{
  public class CtrlModuleData
  {
    public List<CtrlModule> Modules
    {
      get;
      set;
    }


    public CtrlModuleData()
    {
      Modules = new List<CtrlModule>();
    }
  }
}
