using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// The close cross of a view or popup. IsContents draws it for a light contents area (grey
    /// cross, red under the mouse); otherwise it is drawn in ForeColor for a title bar.
    /// </summary>
    public class UserButtonExit : UserButtonBase
    {
        private bool _isContents;

        [DefaultValue(false)]
        public bool IsContents { get => _isContents; set => Set(ref _isContents, value); }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear(Parent != null ? Parent.BackColor : BackColor);
            var color = IsContents ? (IsHover ? Color.Crimson : SystemColors.GrayText) : (IsHover ? ForeColor.Lighten(30) : ForeColor);
            if (!Enabled) color = SystemColors.GrayText;
            var side = System.Math.Min(Width, Height);
            var rect = new RectangleF((Width - side) / 2f, (Height - side) / 2f, side, side);
            rect.Inflate(-side / 4f, -side / 4f);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (var pen = new Pen(color, IsPressed ? 2.5f : 2f))
            {
                g.DrawLine(pen, rect.Left, rect.Top, rect.Right, rect.Bottom);
                g.DrawLine(pen, rect.Right, rect.Top, rect.Left, rect.Bottom);
            }
        }
    }
}
