/*
 * Holds a seven-color palette, an ascending 1-2-5 scale ladder, and a helper that paints a
 * bordered color swatch onto a UserDropCheckbox.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Event
{
    public static class _ConstantsEvent
    {
        public static readonly Color[] ColorListAll = new[]
             {
                Color.Black,
                Color.Red,
                Color.Blue,
                Color.Gray,
                Color.FromArgb(255, 128,  0),
                Color.FromArgb(128, 255, 255),
                Color.Goldenrod};

        /// <summary>
        /// Exponents run -2 through 7, giving thirty values: 0.01, 0.02, 0.05, 0.1 … 5e7.
        /// </summary>
        public static readonly double[] Scales =
                    (from b in Enumerable.Range(-2, 10)
                     from a in new[] { 1, 2, 5 }
                     select a * Math.Pow(10.0, b)).ToArray();

        public static void PaintLegend(UserDropCheckbox ctrl, PaintEventArgs pe, Color color)
        {
            // Square at the right edge, side equal to Height; for 100x20 it spans x 80–100,
            // shrinks to 84–96, then shifts to 82–94.
            var r = Rectangle.FromLTRB(ctrl.Width - ctrl.Height, 0, ctrl.Width, ctrl.Height);
            r.Inflate(-4, -4);
            r.Offset(-2, 0);

            using (var brush = new SolidBrush(Color.Empty))
            {
                brush.Color = ctrl.ForeColor;
                pe.Graphics.FillRectangle(brush, r);

                // One pixel smaller, so a 1px ForeColor border surrounds the legend color.
                r.Inflate(-1, -1);
                brush.Color = color;
                pe.Graphics.FillRectangle(brush, r);
            }
        }
    }
}
