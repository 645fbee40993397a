/*
 * Maps a HoldingStatus to display text; any value other than Normal or Holding shows as the quoted
 * enum value.
 */
namespace LanvoNix.Modbus.A3700N.Measure
{
  public static class HoldingStatusEx
  {
    public static string ToDisplayString(this HoldingStatus it)
    {
      switch (it)
      {
        case HoldingStatus.Normal: return "Normal";
        case HoldingStatus.Holding: return "Holding";
      }
      return string.Format("'{0}'", it);
    }
  }
}
