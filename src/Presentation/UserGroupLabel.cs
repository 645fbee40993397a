using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A group heading: Text placed inside Padding by Alignment and LineAlignment on BackColor.
    /// </summary>
    public class UserGroupLabel : UserPaintBase
    {
        private StringAlignment _lineAlignment = StringAlignment.Center;

        [DefaultValue(StringAlignment.Center)]
        public StringAlignment LineAlignment { get => _lineAlignment; set => Set(ref _lineAlignment, value); }

        protected override void OnPaint(PaintEventArgs e)
        {
            PaintBody(e.Graphics, ClientRectangle, BackColor, Color.Empty, 0);
            PaintText(e.Graphics, Text, Font, TextColor(ForeColor), GetContentArea(Point.Empty), Alignment, LineAlignment, 1f);
        }
    }
}
