using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A label plate in BackColorAlternative (BackColor where that is empty). With IsSplit the plate
    /// ends after the text and a rule in BackColor runs from there to the right edge over
    /// BackColorAlternative (a section heading).
    /// </summary>
    public class UserLabel : UserPaintBase
    {
        private Color _backColorAlternative = Color.Empty;
        private bool _isSplit;
        private float _maximumRatio = 1f;
        private Point _offset;

        #region Properties

        public Color BackColorAlternative { get => _backColorAlternative; set => Set(ref _backColorAlternative, value); }

        [DefaultValue(false)]
        public bool IsSplit { get => _isSplit; set => Set(ref _isSplit, value); }

        [DefaultValue(1f)]
        public float MaximumRatio { get => _maximumRatio; set => Set(ref _maximumRatio, value); }

        public Point Offset { get => _offset; set => Set(ref _offset, value); }

        #endregion

        protected RectangleF TextArea => GetContentArea(Offset);

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var plate = BackColorAlternative.IsEmpty ? BackColor : BackColorAlternative;
            if (!IsSplit)
            {
                PaintBody(g, ClientRectangle, plate, Color.Empty, 0);
                PaintText(g, Text, Font, TextColor(ForeColor), TextArea, Alignment, StringAlignment.Center, MaximumRatio);
                return;
            }
            PaintBody(g, ClientRectangle, plate, Color.Empty, 0);
            var area = TextArea;
            var textWidth = string.IsNullOrEmpty(Text) ? 0 : g.MeasureString(Text, Font).Width;
            var textPlate = new RectangleF(0, 0, System.Math.Min(Width, Padding.Left + Offset.X + textWidth + 4), Height);
            using (var brush = new SolidBrush(BackColor))
            using (var pen = new Pen(BackColor))
            {
                g.FillRectangle(brush, textPlate);
                var y = Height / 2;
                g.DrawLine(pen, textPlate.Right, y, Width, y);
            }
            PaintText(g, Text, Font, TextColor(ForeColor), area, StringAlignment.Near, StringAlignment.Center, MaximumRatio);
        }
    }
}
