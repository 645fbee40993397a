/*
 * Wraps Win32 calls from NativeMethods for two jobs: setting a rectangular window region, and
 * reading a control's minimized or maximized state from its style bits. RECT mirrors the native
 * left, top, right, bottom rectangle, and the region code fills it through GetRgnBox.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;

namespace LanvoNix.Native
{
    public static class NativeExtensions
    {
        public static void SetWindowRegion(IntPtr hWnd, int left, int top, int right, int bottom)
        {
            // The empty region is only a buffer that GetWindowRgn copies the window's current
            // region into, so its bounding box can be read.
            IntPtr old_hRgn = NativeMethods.CreateRectRgn(0, 0, 0, 0);
            NativeMethods.GetWindowRgn(hWnd, old_hRgn);

            RECT rectRGN;
            NativeMethods.GetRgnBox(old_hRgn, out rectRGN);
            NativeMethods.DeleteObject(old_hRgn);
            // The region is replaced only when its box differs, so repeated calls with the same
            // bounds leave the window alone. For example, (0, 0, 200, 100) yields a 200 by 100
            // region.
            if (rectRGN.left != left || rectRGN.top != top || rectRGN.right != right || rectRGN.bottom != bottom)
            {
                IntPtr new_hRgn = NativeMethods.CreateRectRgn(left, top, right, bottom);
                // The redraw flag is the window's visibility, so a hidden window is not repainted
                // for the change.
                NativeMethods.SetWindowRgn(hWnd, new_hRgn, NativeMethods.IsWindowVisible(hWnd));
                NativeMethods.DeleteObject(new_hRgn);
            }
        }

        public static FormWindowState GetMinMaxState(this Control it)
        {
            // Reading Handle creates the window handle if the control has none yet.
            int styles = NativeMethods.GetWindowLong(it.Handle, NativeMethods.GWL_STYLE);
            bool maximized = (styles & NativeMethods.WS_MAXIMIZE) > 0;
            // Maximized is tested first, so it wins if both style bits are set.
            if (maximized) return FormWindowState.Maximized;

            bool minimized = (styles & NativeMethods.WS_MINIMIZE) > 0;
            if (minimized) return FormWindowState.Minimized;

            return FormWindowState.Normal;
        }
    }

    /// <summary>
    /// The field order left, top, right, bottom matches the native RECT layout that GetRgnBox
    /// writes into.
    /// </summary>
    public struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
        public RECT(int left, int top, int right, int bottom)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }
        public static RECT FromXYWH(int x, int y, int width, int height)
        {
            // Width and height become the far edges, so (10, 20, 30, 40) gives left 10, top 20,
            // right 40 and bottom 60.
            return new RECT(x, y, x + width, y + height);
        }
    }
}
