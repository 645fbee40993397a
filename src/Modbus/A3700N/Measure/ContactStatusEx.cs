/*
 * Maps a ContactStatus to display text; any value other than Open or Closed shows as the quoted
 * enum value.
 */
namespace LanvoNix.Modbus.A3700N.Measure
{
  public static class ContactStatusEx
  {
    public static string ToDisplayString(this ContactStatus it)
    {
      switch (it)
      {
        case ContactStatus.Open: return "Open";
        case ContactStatus.Closed: return "Closed";
      }
      return string.Format("'{0}'", it);
    }
  }
}
