using System;
using System.Text.RegularExpressions;

namespace LanvoNix.Modbus.A2700
{
    internal static class EnumText
    {
        /// <summary>
        /// The member name with its words apart: "NotUsed" gives "Not Used", "_19200" gives
        /// "19200"; a value that is no member shows as its number.
        /// </summary>
        internal static string Words(Enum it)
        {
            return Regex.Replace(it.ToString().TrimStart('_'), "(?<=[a-z])(?=[A-Z])", " ");
        }
    }
}
