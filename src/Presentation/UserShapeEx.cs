using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Text drawing shared by the owner-drawn controls.
    /// </summary>
    public static class UserShapeEx
    {
        /// <summary>
        /// Draws text into rect. With allowNarrowSetWidth, text wider than maximumRatio × the rect
        /// width is squeezed horizontally to that width (alignment is kept). useGraphicPath draws
        /// the glyphs as a filled path; clip confines the drawing to rect.
        /// </summary>
        public static void DrawString(this Graphics g, string text, Font font, Brush brush, RectangleF rect, StringFormat format,
            bool allowNarrowSetWidth = false, float maximumRatio = 1f, bool useGraphicPath = false, bool clip = false)
        {
            if (string.IsNullOrEmpty(text) || rect.Width <= 0 || rect.Height <= 0) return;
            var saved = g.Save();
            if (clip) g.IntersectClip(rect);
            if (allowNarrowSetWidth && DrawNarrowed(g, text, font, brush, rect, format, maximumRatio))
            {
                g.Restore(saved);
                return;
            }
            if (useGraphicPath)
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                using (var path = new GraphicsPath())
                {
                    path.AddString(text, font.FontFamily, (int)font.Style, g.DpiY * font.SizeInPoints / 72f, rect, format);
                    g.FillPath(brush, path);
                }
            }
            else
            {
                g.DrawString(text, font, brush, rect, format);
            }
            g.Restore(saved);
        }

        public static void DrawString(this Graphics g, string text, Font font, Brush brush, RectangleF rect, StringFormat format,
            bool allowNarrowSetWidth, bool useGraphicPath, bool clip = false)
        {
            DrawString(g, text, font, brush, rect, format, allowNarrowSetWidth, 1f, useGraphicPath, clip);
        }

        /// <summary>
        /// Draws text narrowed to maximumRatio × the rect width when it is wider.
        /// </summary>
        public static void DrawString(this Graphics g, string text, Font font, Brush brush, RectangleF rect, StringFormat format,
            float maximumRatio, bool allowNarrowSetWidth = true, bool useGraphicPath = false)
        {
            DrawString(g, text, font, brush, rect, format, allowNarrowSetWidth, maximumRatio, useGraphicPath);
        }

        /// <summary>
        /// Draws text squeezed horizontally (as a glyph path, whose extent is exact) when it is
        /// wider than maximumRatio × the rect width; returns false, drawing nothing, when it fits.
        /// </summary>
        private static bool DrawNarrowed(Graphics g, string text, Font font, Brush brush, RectangleF rect, StringFormat format, float maximumRatio)
        {
            using (var path = new GraphicsPath())
            using (var near = (StringFormat)format.Clone())
            {
                near.Alignment = StringAlignment.Near;
                near.FormatFlags |= StringFormatFlags.NoWrap;
                path.AddString(text, font.FontFamily, (int)font.Style, g.DpiY * font.SizeInPoints / 72f,
                    new RectangleF(0, rect.Y, short.MaxValue, rect.Height), near);
                var needed = path.GetBounds().Right;
                var scale = NarrowScale(needed, rect.Width, maximumRatio);
                if (scale >= 1f) return false;
                var width = needed * scale;
                var left = format.Alignment == StringAlignment.Near ? rect.Left
                    : format.Alignment == StringAlignment.Far ? rect.Right - width
                    : rect.Left + (rect.Width - width) / 2;
                using (var matrix = new Matrix())
                {
                    matrix.Translate(left, 0);
                    matrix.Scale(scale, 1f);
                    path.Transform(matrix);
                }
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillPath(brush, path);
                return true;
            }
        }

        /// <summary>
        /// The horizontal scale (at most 1) that makes text needed wide fit in maximumRatio ×
        /// width (a ratio of 0 or less counts as 1).
        /// </summary>
        internal static float NarrowScale(float needed, float width, float maximumRatio)
        {
            if (maximumRatio <= 0) maximumRatio = 1f;
            var available = width * maximumRatio;
            if (needed <= available || needed <= 0 || available <= 0) return 1f;
            return available / needed;
        }
    }
}
