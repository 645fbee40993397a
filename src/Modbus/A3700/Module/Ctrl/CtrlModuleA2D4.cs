/*
 * Control module whose ModuleType is fixed to A2D4; it adds nothing else.
 */
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700.Module.Ctrl
{
  public class CtrlModuleA2D4 : CtrlModule
  {
    public override ModuleTypeInfo ModuleType
    {
      get { return ModuleTypeInfo.A2D4; }
    }


    public CtrlModuleA2D4()
    {
    }
  }
}
