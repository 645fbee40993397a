/*
 * Control module whose ModuleType is fixed to DC; it adds nothing else.
 */
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700.Module.Ctrl
{
  public class CtrlModuleDC : CtrlModule
  {
    public override ModuleTypeInfo ModuleType
    {
      get { return ModuleTypeInfo.DC; }
    }


    public CtrlModuleDC()
    {
    }
  }
}
