/*
 * Gives display text for EnableState, returning fixed words for its two named members and
 * otherwise the value's own text in single quotes.
 */
namespace LanvoNix.Modbus
{
    public static class _EnumModbus
    {
        public static string ToDisplayString(this EnableState it)
        {
            switch (it)
            {
                case EnableState.Disable: return "Disable";
                case EnableState.Enable: return "Enable";
            }
            return string.Format("'{0}'", it);
        }
    }
}
