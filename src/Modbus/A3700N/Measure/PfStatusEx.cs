/*
 * Maps a PfStatus to display text, with None shown as a dash; any other unnamed value shows as the
 * quoted enum value.
 */
namespace LanvoNix.Modbus.A3700N.Measure
{
  public static class PfStatusEx
  {
    public static string ToDisplayString(this PfStatus it)
    {
      switch (it)
      {
        case PfStatus.None: return "―";
        case PfStatus.Lead: return "Lead";
        case PfStatus.Lag: return "Lag";
        case PfStatus.Invalid: return "Invalid";
      }
      return string.Format("'{0}'", it);
    }
  }
}
