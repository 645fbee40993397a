using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation.A2700
{
    /// <summary>
    /// A three-state toggle: a click turns it on or off; Indeterminate shows a value that differs
    /// between merged units.
    /// </summary>
    public class UserButtonToggle : Control
    {
        private CheckState _checked = CheckState.Unchecked;

        public UserButtonToggle()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
            TextChecked = "ON";
            TextUnchecked = "OFF";
            TextIndeterminate = "-";
            BorderColor = Color.FromArgb(162, 172, 184);
        }

        public event EventHandler CheckedChanged;

        [DefaultValue(CheckState.Unchecked)]
        public CheckState Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                Invalidate();
                if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            }
        }

        public string TextChecked { get; set; }

        public string TextUnchecked { get; set; }

        public string TextIndeterminate { get; set; }

        public Color BorderColor { get; set; }

        protected override void OnClick(EventArgs e)
        {
            Checked = (_checked == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var rect = new Rectangle(0, 0, Width - 1, Height - 1);
            Color back = _checked == CheckState.Checked ? Color.FromArgb(79, 129, 189) : BackColor;
            Color fore = _checked == CheckState.Checked ? Color.White : ForeColor;
            string text = _checked == CheckState.Checked ? TextChecked : _checked == CheckState.Unchecked ? TextUnchecked : TextIndeterminate;

            using (var br = new SolidBrush(back))
                e.Graphics.FillRectangle(br, rect);
            using (var pen = new Pen(BorderColor))
                e.Graphics.DrawRectangle(pen, rect);
            TextRenderer.DrawText(e.Graphics, text, Font, rect, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
