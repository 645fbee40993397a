/*
 * Maps an OverFlagStatus to display text; any value other than None or Over shows as the quoted
 * enum value.
 */
namespace LanvoNix.Modbus.A3700N.Measure
{
  public static class OverFlagStatusEx
  {
    public static string ToDisplayString(this OverFlagStatus it)
    {
      switch (it)
      {
        case OverFlagStatus.None: return "None";
        case OverFlagStatus.Over: return "Over";
      }
      return string.Format("'{0}'", it);
    }
  }
}
