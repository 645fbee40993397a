using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A check item of a drop-down filter: a check box and Text on BackColor (BackColorHover
    /// under the mouse); a click toggles Checked. PaintCustom paints extra marks on top.
    /// </summary>
    public class UserDropCheckbox : UserButtonBase
    {
        private const int BoxSize = 11;

        private bool _checked;
        private Color _backColorHover = Color.Empty;
        private Action<UserDropCheckbox, PaintEventArgs> _paintCustom;

        public event EventHandler CheckedChanged;

        #region Properties

        [DefaultValue(false)]
        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value) return;
                _checked = value;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public Color BackColorHover { get => _backColorHover; set => Set(ref _backColorHover, value); }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action<UserDropCheckbox, PaintEventArgs> PaintCustom { get => _paintCustom; set => Set(ref _paintCustom, value); }

        #endregion

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var back = IsHover && !BackColorHover.IsEmpty ? BackColorHover : BackColor;
            using (var brush = new SolidBrush(back))
                g.FillRectangle(brush, ClientRectangle);
            var fore = TextColor(ForeColor);
            var area = GetContentArea(Point.Empty);
            var box = new Rectangle((int)area.Left, (Height - BoxSize) / 2, BoxSize, BoxSize);
            using (var pen = new Pen(fore))
            {
                g.DrawRectangle(pen, box);
                if (Checked)
                {
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    pen.Width = 2;
                    g.DrawLines(pen, new[]
                    {
                        new PointF(box.Left + 2, box.Top + BoxSize / 2f),
                        new PointF(box.Left + BoxSize / 2f - 1, box.Bottom - 3),
                        new PointF(box.Right - 2, box.Top + 2),
                    });
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
                }
            }
            var textArea = RectangleF.FromLTRB(box.Right + 4, area.Top, area.Right, area.Bottom);
            PaintText(g, Text, Font, fore, textArea, Alignment, StringAlignment.Center, 1f);
            PaintCustom?.Invoke(this, e);
        }
    }
}
