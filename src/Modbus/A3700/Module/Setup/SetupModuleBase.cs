/*
 * Concrete setup that adds nothing to SetupModule and does not assign ModuleType.
 */
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
  public sealed class SetupModuleBase : SetupModule
  {
  }
}
