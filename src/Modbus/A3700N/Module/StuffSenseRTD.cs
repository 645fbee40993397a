namespace LanvoNix.Modbus.A3700N.Module
{
  public class StuffSenseRTD
  {
    public SenseType Type { get; set; }
  }
}
