using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// The narrow margin strip docked at a view's side, painted in BackColor.
    /// </summary>
    public class UserSideDock : Control
    {
        public UserSideDock()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }
    }
}
