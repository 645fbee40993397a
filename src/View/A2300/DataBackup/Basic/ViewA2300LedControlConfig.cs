using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Basic
{
    /// <summary>
    /// The main-unit LED control setup screen is not in this source. The data backup screen uses it only
    /// to hold a backup's values in Info and compare them with the meter's.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300LedControlConfig : UserControl
    {
        private readonly WatchA2300LedControlConfig _info = new WatchA2300LedControlConfig();

        public WatchA2300LedControlConfig Info
        {
            get { return _info; }
        }
    }
}
