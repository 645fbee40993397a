/*
 * Base for parsed measurement results; BizMeas sets ModuleID and ModuleType after parsing, but not
 * ModelName.
 */
namespace LanvoNix.Modbus.A3700N.Measure
{
  public abstract class StuffMeas : IStuff
  {
    public ushort ModuleID { get; set; }
    public ModuleType ModuleType { get; set; }
    public string ModelName { get; set; }

    protected StuffMeas()
    {
    }
  }
}
