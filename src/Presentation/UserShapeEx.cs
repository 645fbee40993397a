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
        public static void DrawString(Graphics g, string text, Font font, Brush brush, RectangleF rect, StringFormat format,
            bool allowNarrowSetWidth = false, float maximumRatio = 1f, bool useGraphicPath = false, bool clip = false)
        {
            if (string.IsNullOrEmpty(text) || rect.Width <= 0 || rect.Height <= 0) return;
            var saved = g.Save();
            if (clip) g.IntersectClip(rect);
            var scale = allowNarrowSetWidth ? GetNarrowScale(g, text, font, format, rect.Width, maximumRatio) : 1f;
            if (scale < 1f)
            {
                // Draw in a space squeezed about the rect's left edge; the rect is widened by the
                // same factor so Near/Center/Far still land on the original rect.
                g.TranslateTransform(rect.X, 0);
                g.ScaleTransform(scale, 1f);
                rect = new RectangleF(0, rect.Y, rect.Width / scale, rect.Height);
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

        public static void DrawString(Graphics g, string text, Font font, Brush brush, RectangleF rect, StringFormat format,
            bool allowNarrowSetWidth, bool useGraphicPath, bool clip = false)
        {
            DrawString(g, text, font, brush, rect, format, allowNarrowSetWidth, 1f, useGraphicPath, clip);
        }

        /// <summary>
        /// The horizontal scale (at most 1) that makes text fit in maximumRatio × width.
        /// </summary>
        public static float GetNarrowScale(Graphics g, string text, Font font, StringFormat format, float width, float maximumRatio)
        {
            var needed = g.MeasureString(text, font, PointF.Empty, format).Width;
            return NarrowScale(needed, width, maximumRatio);
        }

        internal static float NarrowScale(float needed, float width, float maximumRatio)
        {
            if (maximumRatio <= 0) maximumRatio = 1f;
            var available = width * maximumRatio;
            if (needed <= available || needed <= 0 || available <= 0) return 1f;
            return available / needed;
        }
    }
}
