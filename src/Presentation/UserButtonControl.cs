using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A window caption button (Marlett glyph in Text): BackColor at rest, ThemeBackColor under
    /// the mouse, the glyph moved by Offset.
    /// </summary>
    public class UserButtonControl : UserButtonBase
    {
        private Point _offset;
        private Color _themeBackColor = Color.Empty;

        public Point Offset { get => _offset; set => Set(ref _offset, value); }

        public Color ThemeBackColor { get => _themeBackColor; set => Set(ref _themeBackColor, value); }

        protected override void OnPaint(PaintEventArgs e)
        {
            var back = (IsHover || IsPressed) && !ThemeBackColor.IsEmpty ? ThemeBackColor : BackColor;
            using (var brush = new SolidBrush(IsPressed ? HSVColorEx.Adjust(back, 0, -10) : back))
                e.Graphics.FillRectangle(brush, ClientRectangle);
            PaintText(e.Graphics, Text, Font, TextColor(ForeColor), GetContentArea(Offset), StringAlignment.Center, StringAlignment.Center, 1f);
        }
    }
}
