/*
 * Internal mirror of the Win32 WINDOWPOS structure, with fields kept in its native order and
 * sizes.
 */
using System;

namespace LanvoNix.Native
{
    /// <summary>
    /// https://learn.microsoft.com/en-us/windows/win32/api/winuser/ns-winuser-windowpos
    /// </summary>
    internal struct WINDOWPOS
    {
        internal IntPtr hwnd;
        internal IntPtr hWndInsertAfter;
        internal int x;
        internal int y;
        /// <summary>
        /// cx and cy hold the window width and height, as in the Win32 layout.
        /// </summary>
        internal int cx;
        internal int cy;
        internal uint flags;
    }
}
