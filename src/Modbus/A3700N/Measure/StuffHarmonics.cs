/*
 * Groups a wiring mode with two ItemHarmonics sets, VSingle and ISingle, which the constructor
 * leaves null.
 */
using LanvoNix.Modbus.A3700N.Main;

namespace LanvoNix.Modbus.A3700N.Measure
{
  public sealed class StuffHarmonics
  {
    public WiringMode WiringMode { get; set; }
    public ItemHarmonics VSingle { get; set; }
    public ItemHarmonics ISingle { get; set; }

    public StuffHarmonics()
    {
    }
  }
}
