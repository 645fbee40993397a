/*
 * Turns a power-factor status into display text. The full form shows a dash for None and a quoted
 * value for undefined numbers. The summary form leaves both None and undefined values blank.
 */
namespace LanvoNix.Modbus.A2500.Measure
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
                // An undefined value, such as a raw register cast to this enum, shows as its
                // number in quotes.
                default: return $"'{it}'";
            }
        }

        public static string ToDisplayStringForSummary(this PfStatus it)
        {
            switch (it)
            {
                case PfStatus.Lead: return "Lead";
                case PfStatus.Lag: return "Lag";
                case PfStatus.Invalid: return "Invalid";
                case PfStatus.None:
                default:
                    return string.Empty;
            }
        }
    }
}
