using System;

namespace LanvoNix.View.Parsers
{
    public static class Provider
    {
        /// <summary>
        /// A provider showing a T through format (or as it is when format is null).
        /// </summary>
        public static Provider<T, string> From<T>(Func<T, string> format = null)
        {
            return new Provider<T, string>(format);
        }
    }
}
