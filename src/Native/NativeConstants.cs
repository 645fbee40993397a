using System;

namespace LanvoNix.Native
{
    public static class NativeConstants
    {
        /// <summary>
        /// The Win32 TRUE as a message result.
        /// </summary>
        public static readonly IntPtr TRUE = new IntPtr(1);
    }
}
