using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A label with a line in BackColorAlternative along its bottom edge.
    /// </summary>
    public class UserLabelUnderline : UserLabel
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(BackColorAlternative.IsEmpty ? ForeColor : BackColorAlternative))
                e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
        }
    }
}
