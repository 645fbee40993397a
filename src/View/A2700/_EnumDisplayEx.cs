using System;
using System.Text.RegularExpressions;

namespace LanvoNix.View.A2700
{
    public static class _EnumDisplayEx
    {
        /// <summary>
        /// The member name with its words apart: "NotUsed" gives "Not Used", "A2750LC" stays. A
        /// value that is no member shows as its number.
        /// </summary>
        public static string ToDisplayString<T>(this T it) where T : struct, Enum
        {
            return Regex.Replace(it.ToString().Replace('_', ' ').Trim(), "(?<=[a-z])(?=[A-Z])", " ");
        }
    }
}
