/*
 * Two LED timing values, each given a display label for property views.
 */
using System.ComponentModel;

namespace LanvoNix.Modbus.A3700N.Module
{
  public class StuffTempSetup
  {
    [DisplayName("LED Period")]
    public ushort LedPeriod { get; set; }

    [DisplayName("LED On Time")]
    public ushort LedOnTime { get; set; }
  }
}
