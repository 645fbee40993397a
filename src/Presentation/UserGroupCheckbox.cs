using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A show/hide switch of a group: a check mark (Checked) left of Text, moved by Offset, with
    /// a colour marker MarkerWidth pixels wide at the left edge in ForeColor. While IsBlinked,
    /// TextBlinked is shown in ForeColorBlinked instead. Callers set Checked themselves.
    /// </summary>
    public class UserGroupCheckbox : UserButtonBase
    {
        private const int BoxSize = 11;

        private bool _checked;
        private int _markerWidth;
        private Point _offset;
        private bool _isBlinked;
        private Color _foreColorBlinked = Color.Empty;
        private string _textBlinked;

        #region Properties

        [DefaultValue(false)]
        public bool Checked { get => _checked; set => Set(ref _checked, value); }

        [DefaultValue(0)]
        public int MarkerWidth { get => _markerWidth; set => Set(ref _markerWidth, value); }

        public Point Offset { get => _offset; set => Set(ref _offset, value); }

        [DefaultValue(false)]
        public bool IsBlinked { get => _isBlinked; set => Set(ref _isBlinked, value); }

        public Color ForeColorBlinked { get => _foreColorBlinked; set => Set(ref _foreColorBlinked, value); }

        [DefaultValue(null)]
        public string TextBlinked { get => _textBlinked; set => Set(ref _textBlinked, value); }

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            PaintBody(g, ClientRectangle, StateColor(BackColor), Color.Empty, 0);
            if (MarkerWidth > 0)
                using (var brush = new SolidBrush(ForeColor))
                    g.FillRectangle(brush, 0, 0, MarkerWidth, Height);
            var fore = TextColor(IsBlinked && !ForeColorBlinked.IsEmpty ? ForeColorBlinked : ForeColor);
            var area = GetContentArea(Point.Empty);
            var box = new Rectangle((int)area.Left, (Height - BoxSize) / 2, BoxSize, BoxSize);
            using (var pen = new Pen(fore))
            {
                g.DrawRectangle(pen, box);
                if (Checked)
                    using (var brush = new SolidBrush(fore))
                        g.FillRectangle(brush, box.X + 3, box.Y + 3, BoxSize - 5, BoxSize - 5);
            }
            var textArea = RectangleF.FromLTRB(box.Left + Offset.X, area.Top + Offset.Y, area.Right, area.Bottom + Offset.Y);
            var text = IsBlinked && TextBlinked != null ? TextBlinked : Text;
            PaintText(g, text, Font, fore, textArea, Alignment, StringAlignment.Center, 1f);
        }
    }
}
