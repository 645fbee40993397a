/*
 * Control module whose ModuleType is fixed to AO; it adds nothing else.
 */
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700.Module.Ctrl
{
  public class CtrlModuleAO : CtrlModule
  {
    public override ModuleTypeInfo ModuleType
    {
      get { return ModuleTypeInfo.AO; }
    }


    public CtrlModuleAO()
    {
    }
  }
}
