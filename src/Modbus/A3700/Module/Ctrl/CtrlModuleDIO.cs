/*
 * Control module whose ModuleType is fixed to DIO; it adds nothing else.
 */
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700.Module.Ctrl
{
  public class CtrlModuleDIO : CtrlModule
  {
    public override ModuleTypeInfo ModuleType
    {
      get { return ModuleTypeInfo.DIO; }
    }


    public CtrlModuleDIO()
    {
    }
  }
}
