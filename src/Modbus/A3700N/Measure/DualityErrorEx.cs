/*
 * Maps a DualityError to display text; any value other than Normal or Error shows as the quoted
 * enum value.
 */
namespace LanvoNix.Modbus.A3700N.Measure
{
  public static class DualityErrorEx
  {
    public static string ToDisplayString(this DualityError it)
    {
      switch (it)
      {
        case DualityError.Normal: return "Normal";
        case DualityError.Error: return "Error";
      }
      return string.Format("'{0}'", it);
    }
  }
}
