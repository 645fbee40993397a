using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Drawing helpers shared by the owner-drawn controls and the views.
    /// </summary>
    public static class _Extensions
    {
        private const int DefaultRadius = 4;

        /// <summary>
        /// A rectangle path whose chosen corners are rounded with radius; radius 0 gives square
        /// corners, an empty rectangle an empty path.
        /// </summary>
        public static GraphicsPath GetRoundRectPathPartial(this Rectangle rect, int radius = DefaultRadius,
            bool topLeft = true, bool topRight = true, bool bottomLeft = true, bool bottomRight = true)
        {
            return GetRoundRectPathPartial((RectangleF)rect, radius, topLeft, topRight, bottomLeft, bottomRight);
        }

        public static GraphicsPath GetRoundRectPathPartial(this RectangleF rect, int radius = DefaultRadius,
            bool topLeft = true, bool topRight = true, bool bottomLeft = true, bool bottomRight = true)
        {
            var path = new GraphicsPath();
            if (rect.Width <= 0 || rect.Height <= 0) return path;
            var d = Math.Min(radius * 2f, Math.Min(rect.Width, rect.Height));
            if (d <= 0)
            {
                path.AddRectangle(rect);
                return path;
            }
            if (topLeft) path.AddArc(rect.Left, rect.Top, d, d, 180, 90);
            else path.AddLine(rect.Left, rect.Top, rect.Left, rect.Top);
            if (topRight) path.AddArc(rect.Right - d, rect.Top, d, d, 270, 90);
            else path.AddLine(rect.Right, rect.Top, rect.Right, rect.Top);
            if (bottomRight) path.AddArc(rect.Right - d, rect.Bottom - d, d, d, 0, 90);
            else path.AddLine(rect.Right, rect.Bottom, rect.Right, rect.Bottom);
            if (bottomLeft) path.AddArc(rect.Left, rect.Bottom - d, d, d, 90, 90);
            else path.AddLine(rect.Left, rect.Bottom, rect.Left, rect.Bottom);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// A gradient brush over rect with the colours and positions of blend.
        /// </summary>
        public static LinearGradientBrush GetLinearBrush(ColorBlend blend, Rectangle rect, LinearGradientMode mode)
        {
            var area = new Rectangle(rect.X, rect.Y, Math.Max(1, rect.Width), Math.Max(1, rect.Height));
            var brush = new LinearGradientBrush(area, blend.Colors[0], blend.Colors[blend.Colors.Length - 1], mode);
            brush.InterpolationColors = blend;
            return brush;
        }

        /// <summary>
        /// Calls the protected Control.SetStyle on control.
        /// </summary>
        public static void SetStyle(this Control control, ControlStyles styles, bool value)
        {
            typeof(Control)
                .GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { styles, value });
        }

        /// <summary>
        /// Rounds the corners of control with radius and paints its border in color on the sides
        /// asked for.
        /// </summary>
        public static void SetStyleRoundedBorder(this Control control, Color color,
            bool drawLeft = true, bool drawTop = true, bool drawRight = true, bool drawBottom = true,
            int radius = DefaultRadius, DashStyle dashStyle = DashStyle.Solid)
        {
            SetStyle(control, ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            EventHandler setRegion = (s, e) =>
            {
                if (radius <= 0 || control.Width <= 0 || control.Height <= 0)
                {
                    control.Region = null;
                    return;
                }
                using (var path = new Rectangle(0, 0, control.Width, control.Height).GetRoundRectPathPartial(radius))
                    control.Region = new Region(path);
            };
            control.Resize += setRegion;
            setRegion(control, EventArgs.Empty);
            control.Paint += (s, e) =>
            {
                if (!(drawLeft || drawTop || drawRight || drawBottom)) return;
                var rect = new Rectangle(0, 0, control.Width - 1, control.Height - 1);
                var saved = e.Graphics.Save();
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                // The sides left out are clipped away from the outline.
                var clip = Rectangle.FromLTRB(
                    drawLeft ? rect.Left - 1 : rect.Left + 1,
                    drawTop ? rect.Top - 1 : rect.Top + 1,
                    drawRight ? rect.Right + 1 : rect.Right - 1,
                    drawBottom ? rect.Bottom + 1 : rect.Bottom - 1);
                e.Graphics.SetClip(clip);
                using (var pen = new Pen(color) { DashStyle = dashStyle })
                using (var path = rect.GetRoundRectPathPartial(radius))
                    e.Graphics.DrawPath(pen, path);
                e.Graphics.Restore(saved);
            };
            control.Invalidate();
        }

        public static void SetStyleRoundedBorder(this Control control, Color color, int radius, DashStyle dashStyle)
        {
            SetStyleRoundedBorder(control, color, true, true, true, true, radius, dashStyle);
        }

        /// <summary>
        /// Paints a rounded border in color around child on owner, just outside the child.
        /// </summary>
        public static void SetStyleRoundedBorder(this Control owner, Control child, Color color)
        {
            owner.Paint += (s, e) =>
            {
                var rect = child.Bounds;
                rect.Inflate(1, 1);
                rect.Width -= 1;
                rect.Height -= 1;
                var saved = e.Graphics.Save();
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (var pen = new Pen(color))
                using (var path = rect.GetRoundRectPathPartial())
                    e.Graphics.DrawPath(pen, path);
                e.Graphics.Restore(saved);
            };
            child.LocationChanged += (s, e) => owner.Invalidate();
            child.SizeChanged += (s, e) => owner.Invalidate();
            owner.Invalidate();
        }

        /// <summary>
        /// Picks the metric prefix for value × 10^factor so that the scaled value lies in
        /// [1, 1000): modifier is the divisor (1e9, 1e6, 1e3, 1, or 1e-3 when useMilli) and prefix
        /// its symbol. Zero and values below 1 keep no prefix unless useMilli is set.
        /// </summary>
        public static void MakeMetricPrefix(this float value, int factor, bool useMilli, out double modifier, out string prefix)
        {
            var abs = Math.Abs(value * Math.Pow(10, factor));
            if (abs >= 1e9) { modifier = 1e9; prefix = "G"; }
            else if (abs >= 1e6) { modifier = 1e6; prefix = "M"; }
            else if (abs >= 1e3) { modifier = 1e3; prefix = "k"; }
            else if (useMilli && abs > 0 && abs < 1) { modifier = 1e-3; prefix = "m"; }
            else { modifier = 1; prefix = string.Empty; }
        }
    }
}
