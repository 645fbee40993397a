using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A drop-down opener: Text and a small down arrow at the right on a rounded face, outlined
    /// in ThemeBorderColor. Checked (its drop-down is open) shows the face pressed and the arrow
    /// pointing up.
    /// </summary>
    public class UserButtonDrop : UserButtonBase
    {
        private const int Corner = 3;
        private const int ArrowWidth = 8;

        private Color _themeBorderColor = Color.Empty;
        private bool _checked;

        public Color ThemeBorderColor { get => _themeBorderColor; set => Set(ref _themeBorderColor, value); }

        [System.ComponentModel.DefaultValue(false)]
        public bool Checked { get => _checked; set => Set(ref _checked, value); }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var back = Checked ? HSVColorEx.Adjust(BackColor, 0, -10) : StateColor(BackColor);
            PaintBody(g, ClientRectangle, back, ThemeBorderColor, Corner);
            var area = GetContentArea(Point.Empty);
            var textArea = RectangleF.FromLTRB(area.Left, area.Top, area.Right - ArrowWidth - 2, area.Bottom);
            var fore = TextColor(ForeColor);
            PaintText(g, Text, Font, fore, textArea, Alignment, StringAlignment.Center, 1f);
            var x = area.Right - ArrowWidth;
            var y = Height / 2f - 2;
            var tip = Checked ? y : y + ArrowWidth / 2f;
            var baseY = Checked ? y + ArrowWidth / 2f : y;
            using (var brush = new SolidBrush(fore))
                g.FillPolygon(brush, new[] { new PointF(x, baseY), new PointF(x + ArrowWidth, baseY), new PointF(x + ArrowWidth / 2f, tip) });
        }
    }
}
