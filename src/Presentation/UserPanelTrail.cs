using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// The bottom bar of a view that holds its buttons, with a separator line along its top.
    /// </summary>
    public class UserPanelTrail : Panel
    {
        public UserPanelTrail()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(ForeColor.BlendWith(BackColor, 70)))
                e.Graphics.DrawLine(pen, 0, 0, Width, 0);
        }
    }
}
