using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A panel for a group of rows with its Title painted inside Padding (Alignment,
    /// LineAlignment) in FontTitle / ForeColorTitle; a BandColor paints a band behind the title
    /// and the outline of the group.
    /// </summary>
    public class UserGroupPanel : Panel
    {
        private const int Corner = 3;

        private string _title;
        private Color _bandColor = Color.Empty;
        private Font _fontTitle;
        private Color _foreColorTitle = Color.Empty;
        private StringAlignment _alignment = StringAlignment.Near;
        private StringAlignment _lineAlignment = StringAlignment.Near;

        public UserGroupPanel()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
        }

        #region Properties

        [DefaultValue(null)]
        public string Title { get => _title; set { _title = value; Invalidate(); } }

        public Color BandColor { get => _bandColor; set { _bandColor = value; Invalidate(); } }

        public Font FontTitle { get => _fontTitle ?? Font; set { _fontTitle = value; Invalidate(); } }

        public Color ForeColorTitle { get => _foreColorTitle; set { _foreColorTitle = value; Invalidate(); } }

        [DefaultValue(StringAlignment.Near)]
        public StringAlignment Alignment { get => _alignment; set { _alignment = value; Invalidate(); } }

        [DefaultValue(StringAlignment.Near)]
        public StringAlignment LineAlignment { get => _lineAlignment; set { _lineAlignment = value; Invalidate(); } }

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var font = FontTitle;
            var titleHeight = Padding.Top * 2 + (int)System.Math.Ceiling(font.GetHeight(g));
            if (!BandColor.IsEmpty)
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                var outline = new Rectangle(0, 0, Width - 1, Height - 1);
                var band = new Rectangle(0, 0, Width - 1, titleHeight);
                using (var brush = new SolidBrush(BandColor))
                using (var pen = new Pen(BandColor))
                using (var bandPath = band.GetRoundRectPathPartial(Corner, true, true, false, false))
                using (var outlinePath = outline.GetRoundRectPathPartial(Corner))
                {
                    g.FillPath(brush, bandPath);
                    g.DrawPath(pen, outlinePath);
                }
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            }
            if (string.IsNullOrEmpty(Title)) return;
            var rect = RectangleF.FromLTRB(Padding.Left, Padding.Top, Width - Padding.Right, titleHeight);
            var color = Enabled ? (ForeColorTitle.IsEmpty ? ForeColor : ForeColorTitle) : SystemColors.GrayText;
            using (var brush = new SolidBrush(color))
            using (var format = new StringFormat(StringFormatFlags.NoWrap) { Alignment = Alignment, LineAlignment = LineAlignment })
                UserShapeEx.DrawString(g, Title, font, brush, rect, format, true);
        }
    }
}
