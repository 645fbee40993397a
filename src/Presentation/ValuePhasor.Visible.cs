using System.Drawing;

namespace LanvoNix.Presentation
{
    public partial class ValuePhasor
    {
        /// <summary>
        /// A hidden phasor is not drawn.
        /// </summary>
        public bool Visible { get; set; } = true;
    }

    public static class HSVColorDarkenEx
    {
        /// <summary>
        /// Moves color percent (0..100) of the way towards black: the opposite of Lighten.
        /// </summary>
        public static Color Darken(this Color color, int percent)
        {
            return Color.FromArgb(color.A, color.BlendWith(Color.Black, percent));
        }
    }
}
