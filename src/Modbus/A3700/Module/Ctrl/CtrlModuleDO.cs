/*
 * Control module whose ModuleType is fixed to DO; it adds nothing else.
 */
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700.Module.Ctrl
{
  public class CtrlModuleDO : CtrlModule
  {
    public override ModuleTypeInfo ModuleType
    {
      get { return ModuleTypeInfo.DO; }
    }


    public CtrlModuleDO()
    {
    }
  }
}
