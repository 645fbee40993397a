/*
 * Control module whose ModuleType is fixed to ELD; it adds nothing else.
 */
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700.Module.Ctrl
{
  public class CtrlModuleELD : CtrlModule
  {
    public override ModuleTypeInfo ModuleType
    {
      get { return ModuleTypeInfo.ELD; }
    }


    public CtrlModuleELD()
    {
    }
  }
}
