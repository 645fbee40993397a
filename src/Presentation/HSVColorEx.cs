using System;
using System.Drawing;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Colour arithmetic for the owner-drawn controls: blending, lightening, grey scale and HSV
    /// adjustment.
    /// </summary>
    public static class HSVColorEx
    {
        /// <summary>
        /// Mixes percent (0..100) of other into color; 0 keeps color, 100 gives other. Alpha is
        /// mixed the same way.
        /// </summary>
        public static Color BlendWith(this Color color, Color other, int percent = 50)
        {
            var p = Math.Max(0, Math.Min(100, percent)) / 100.0;
            return Color.FromArgb(
                Mix(color.A, other.A, p),
                Mix(color.R, other.R, p),
                Mix(color.G, other.G, p),
                Mix(color.B, other.B, p));
        }

        /// <summary>
        /// Moves color percent (0..100) of the way towards white.
        /// </summary>
        public static Color Lighten(this Color color, int percent)
        {
            return Color.FromArgb(color.A, BlendWith(color, Color.White, percent));
        }

        /// <summary>
        /// Turns color towards its grey (luma) value: saturation 0 gives pure grey, 1 the
        /// original colour; brightness scales the result.
        /// </summary>
        public static Color ToGrayScale(Color color, float saturation, float brightness)
        {
            var gray = 0.299 * color.R + 0.587 * color.G + 0.114 * color.B;
            Func<int, int> f = c => Clamp((gray + (c - gray) * saturation) * brightness);
            return Color.FromArgb(color.A, f(color.R), f(color.G), f(color.B));
        }

        /// <summary>
        /// Changes the HSV saturation and value of color by the given percentage points.
        /// </summary>
        public static Color Adjust(Color color, int saturation, int value)
        {
            double h, s, v;
            ToHsv(color, out h, out s, out v);
            s = Math.Max(0, Math.Min(1, s + saturation / 100.0));
            v = Math.Max(0, Math.Min(1, v + value / 100.0));
            return FromHsv(color.A, h, s, v);
        }

        internal static void ToHsv(Color color, out double h, out double s, out double v)
        {
            double r = color.R / 255.0, g = color.G / 255.0, b = color.B / 255.0;
            var max = Math.Max(r, Math.Max(g, b));
            var min = Math.Min(r, Math.Min(g, b));
            var d = max - min;
            v = max;
            s = max == 0 ? 0 : d / max;
            if (d == 0) h = 0;
            else if (max == r) h = 60 * (((g - b) / d + 6) % 6);
            else if (max == g) h = 60 * ((b - r) / d + 2);
            else h = 60 * ((r - g) / d + 4);
        }

        internal static Color FromHsv(int alpha, double h, double s, double v)
        {
            var c = v * s;
            var x = c * (1 - Math.Abs(h / 60 % 2 - 1));
            var m = v - c;
            double r, g, b;
            if (h < 60) { r = c; g = x; b = 0; }
            else if (h < 120) { r = x; g = c; b = 0; }
            else if (h < 180) { r = 0; g = c; b = x; }
            else if (h < 240) { r = 0; g = x; b = c; }
            else if (h < 300) { r = x; g = 0; b = c; }
            else { r = c; g = 0; b = x; }
            return Color.FromArgb(alpha, Clamp((r + m) * 255), Clamp((g + m) * 255), Clamp((b + m) * 255));
        }

        private static int Mix(int a, int b, double p) => Clamp(a + (b - a) * p);

        private static int Clamp(double value) => (int)Math.Max(0, Math.Min(255, Math.Round(value)));
    }
}
