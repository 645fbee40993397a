using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Native
{
    /// <summary>
    /// The window calls the program makes, done in managed code: there is no user32/gdi32 under
    /// Mono. A region handle stands for a System.Drawing.Region held here until DeleteObject.
    /// </summary>
    public static class NativeMethods
    {
        public const int GWL_STYLE = -16;
        public const int WS_MAXIMIZE = (int)WindowStyle.WS_MAXIMIZE;
        public const int WS_MINIMIZE = (int)WindowStyle.WS_MINIMIZE;

        private const int ERROR = 0;
        private const int NULLREGION = 1;
        private const int SIMPLEREGION = 2;
        private const int COMPLEXREGION = 3;

        private static readonly Dictionary<IntPtr, Region> _regions = new Dictionary<IntPtr, Region>();
        private static long _lastHandle;

        public static IntPtr CreateRectRgn(int left, int top, int right, int bottom)
        {
            var region = new Region(Rectangle.FromLTRB(left, top, right, bottom));
            lock (_regions)
            {
                var handle = new IntPtr(++_lastHandle);
                _regions.Add(handle, region);
                return handle;
            }
        }

        public static bool DeleteObject(IntPtr hObject)
        {
            Region region;
            lock (_regions)
            {
                if (!_regions.TryGetValue(hObject, out region)) return false;
                _regions.Remove(hObject);
            }
            region.Dispose();
            return true;
        }

        /// <summary>
        /// Copies the window's region into hRgn. A window without a region gives ERROR and leaves
        /// hRgn as it was.
        /// </summary>
        public static int GetWindowRgn(IntPtr hWnd, IntPtr hRgn)
        {
            var control = Control.FromHandle(hWnd);
            var region = GetRegion(hRgn);
            if (control == null || region == null || control.Region == null) return ERROR;

            region.MakeEmpty();
            region.Union(control.Region);
            return GetRegionType(region);
        }

        public static int GetRgnBox(IntPtr hRgn, out RECT lprc)
        {
            lprc = new RECT();
            var region = GetRegion(hRgn);
            if (region == null) return ERROR;

            using (var bitmap = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bitmap))
            {
                if (region.IsEmpty(g)) return NULLREGION;
                var box = Rectangle.Round(region.GetBounds(g));
                lprc = new RECT(box.Left, box.Top, box.Right, box.Bottom);
            }
            return GetRegionType(region);
        }

        /// <summary>
        /// Gives the window a copy of the region, so the handle may still be deleted afterwards.
        /// </summary>
        public static int SetWindowRgn(IntPtr hWnd, IntPtr hRgn, bool bRedraw)
        {
            var control = Control.FromHandle(hWnd);
            if (control == null) return 0;

            var region = GetRegion(hRgn);
            control.Region = region?.Clone();
            if (bRedraw) control.Invalidate(true);
            return 1;
        }

        public static bool IsWindowVisible(IntPtr hWnd)
        {
            var control = Control.FromHandle(hWnd);
            return control != null && control.Visible;
        }

        /// <summary>
        /// Only GWL_STYLE is served, and of it only the visible, maximized and minimized bits,
        /// read from Control.Visible and Form.WindowState.
        /// </summary>
        public static int GetWindowLong(IntPtr hWnd, int nIndex)
        {
            var control = Control.FromHandle(hWnd);
            if (control == null || nIndex != GWL_STYLE) return 0;

            int styles = control.Visible ? (int)WindowStyle.WS_VISIBLE : 0;
            var form = control as Form;
            if (form != null)
            {
                if (form.WindowState == FormWindowState.Maximized) styles |= WS_MAXIMIZE;
                if (form.WindowState == FormWindowState.Minimized) styles |= WS_MINIMIZE;
            }
            return styles;
        }

        /// <summary>
        /// True when one of this program's windows is the active window.
        /// </summary>
        public static bool ApplicationIsActivated()
        {
            return Form.ActiveForm != null;
        }

        private static Region GetRegion(IntPtr hRgn)
        {
            lock (_regions)
            {
                Region region;
                return _regions.TryGetValue(hRgn, out region) ? region : null;
            }
        }

        private static int GetRegionType(Region region)
        {
            using (var bitmap = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bitmap))
            {
                if (region.IsEmpty(g)) return NULLREGION;
                return region.GetRegionScans(new System.Drawing.Drawing2D.Matrix()).Length > 1 ? COMPLEXREGION : SIMPLEREGION;
            }
        }
    }
}
