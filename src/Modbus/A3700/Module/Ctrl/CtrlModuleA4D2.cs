/*
 * Control module whose ModuleType is fixed to A4D2; it adds nothing else.
 */
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700.Module.Ctrl
{
  public class CtrlModuleA4D2 : CtrlModule
  {
    public override ModuleTypeInfo ModuleType
    {
      get { return ModuleTypeInfo.A4D2; }
    }


    public CtrlModuleA4D2()
    {
    }
  }
}
