using System;
using System.Drawing;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Value-returning rectangle helpers (the System.Drawing ones change the rectangle in place).
    /// </summary>
    public static class RectangleFEx
    {
        /// <summary>
        /// The smallest whole-pixel rectangle that holds rect.
        /// </summary>
        public static RectangleF CeilingEx(this RectangleF rect)
        {
            return RectangleF.FromLTRB(
                (float)Math.Floor(rect.Left), (float)Math.Floor(rect.Top),
                (float)Math.Ceiling(rect.Right), (float)Math.Ceiling(rect.Bottom));
        }

        public static RectangleF InflateEx(this RectangleF rect, float x, float y)
        {
            rect.Inflate(x, y);
            return rect;
        }

        /// <summary>
        /// Grows each side outwards by its own amount (negative values shrink).
        /// </summary>
        public static RectangleF InflateLTRB(this RectangleF rect, float left, float top, float right, float bottom)
        {
            return RectangleF.FromLTRB(rect.Left - left, rect.Top - top, rect.Right + right, rect.Bottom + bottom);
        }

        public static RectangleF IntersectEx(this RectangleF rect, RectangleF other)
        {
            return RectangleF.Intersect(rect, other);
        }

        /// <summary>
        /// Cuts rect into a grid whose column widths and row heights are in the given ratios (null
        /// or empty = one column / row). The cells come row by row, left to right.
        /// </summary>
        public static RectangleF[] Slice(this RectangleF rect, float[] cols, float[] rows)
        {
            var xs = Portions(rect.Left, rect.Width, cols);
            var ys = Portions(rect.Top, rect.Height, rows);
            var cells = new RectangleF[(xs.Length - 1) * (ys.Length - 1)];
            var i = 0;
            for (var r = 0; r < ys.Length - 1; r++)
                for (var c = 0; c < xs.Length - 1; c++)
                    cells[i++] = RectangleF.FromLTRB(xs[c], ys[r], xs[c + 1], ys[r + 1]);
            return cells;
        }

        private static float[] Portions(float start, float length, float[] ratios)
        {
            if (ratios == null || ratios.Length == 0) ratios = new[] { 1f };
            var total = 0f;
            foreach (var ratio in ratios) total += ratio;
            var edges = new float[ratios.Length + 1];
            edges[0] = start;
            var sum = 0f;
            for (var i = 0; i < ratios.Length; i++)
            {
                sum += ratios[i];
                edges[i + 1] = start + length * sum / total;
            }
            return edges;
        }
    }
}
