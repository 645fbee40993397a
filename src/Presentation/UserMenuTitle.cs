using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// The title bar of a view: its text on BackColor, with a bottom line in BorderColor and the
    /// top line in BorderColorAlternative.
    /// </summary>
    public class UserMenuTitle : UserPaintBase
    {
        private Color _borderColor = Color.Empty;
        private Color _borderColorAlternative = Color.Empty;
        private float _maximumRatio = 1f;
        private Point _offset;

        #region Properties

        public Color BorderColor { get => _borderColor; set => Set(ref _borderColor, value); }

        public Color BorderColorAlternative { get => _borderColorAlternative; set => Set(ref _borderColorAlternative, value); }

        [DefaultValue(1f)]
        public float MaximumRatio { get => _maximumRatio; set => Set(ref _maximumRatio, value); }

        public Point Offset { get => _offset; set => Set(ref _offset, value); }

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            PaintBody(g, ClientRectangle, BackColor, Color.Empty, 0);
            if (!BorderColorAlternative.IsEmpty)
                using (var pen = new Pen(BorderColorAlternative))
                    g.DrawLine(pen, 0, 0, Width, 0);
            if (!BorderColor.IsEmpty)
                using (var pen = new Pen(BorderColor))
                    g.DrawLine(pen, 0, Height - 1, Width, Height - 1);
            PaintText(g, Text, Font, TextColor(ForeColor), GetContentArea(Offset), Alignment, StringAlignment.Center, MaximumRatio);
        }
    }
}
