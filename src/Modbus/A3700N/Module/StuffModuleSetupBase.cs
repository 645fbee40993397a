namespace LanvoNix.Modbus.A3700N.Module
{
  public class StuffModuleSetup : IStuff
  {
    public ushort ModuleID { get; set; }

    public ModuleType ModuleType { get; set; }
  }
}
