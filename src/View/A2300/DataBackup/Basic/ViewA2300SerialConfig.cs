using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Basic
{
    /// <summary>
    /// The main-unit RS-485 setup screen is not in this source. The data backup screen uses it only
    /// to hold a backup's values in Info and compare them with the meter's.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300SerialConfig : UserControl
    {
        private readonly WatchA2300SerialConfig _info = new WatchA2300SerialConfig();

        public WatchA2300SerialConfig Info
        {
            get { return _info; }
        }
    }
}
