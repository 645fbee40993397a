using System.Windows.Forms;

namespace LanvoNix.Presentation.A2700
{
    /// <summary>
    /// The scrolling panel that holds a view's subunit panels, drawn double-buffered.
    /// </summary>
    public class UserPanel : Panel
    {
        public UserPanel()
        {
            DoubleBuffered = true;
        }
    }
}
