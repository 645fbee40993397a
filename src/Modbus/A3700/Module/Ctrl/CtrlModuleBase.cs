/*
 * Control module reporting ModuleTypeInfo.None and adding no members of its own.
 */
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700.Module.Ctrl
{
  public sealed class CtrlModuleBase : CtrlModule
  {
    public override ModuleTypeInfo ModuleType
    {
      get { return ModuleTypeInfo.None; }
    }
  }
}
