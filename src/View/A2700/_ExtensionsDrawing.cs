using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace LanvoNix.View.A2700
{
    public static class _ExtensionsDrawing
    {
        private static readonly MethodInfo _setStyle =
            typeof(Control).GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Control.SetStyle from outside the control (an owner-drawn ComboBox).
        /// </summary>
        public static void SetStyle(this Control it, ControlStyles flag, bool value)
        {
            _setStyle.Invoke(it, new object[] { flag, value });
        }

        /// <summary>
        /// Draws text into the layout rectangle; text wider than the rectangle is drawn with a
        /// smaller font, down to maxRatio of the font size.
        /// </summary>
        public static void DrawString(this Graphics g, string s, Font font, Brush brush, RectangleF layout, StringFormat format, float maxRatio)
        {
            SizeF size = g.MeasureString(s, font);
            if (size.Width <= layout.Width || size.Width <= 0)
            {
                g.DrawString(s, font, brush, layout, format);
                return;
            }

            float ratio = Math.Max(maxRatio, layout.Width / size.Width);
            using (var smaller = new Font(font.FontFamily, font.Size * ratio, font.Style, font.Unit))
                g.DrawString(s, smaller, brush, layout, format);
        }
    }
}
