using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Basic
{
    /// <summary>
    /// The main-unit Ethernet setup screen is not in this source. The data backup screen uses it only
    /// to hold a backup's values in Info and compare them with the meter's.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300NetworkConfigV2 : UserControl
    {
        private readonly WatchA2300NetworkConfig _info = new WatchA2300NetworkConfig();

        public WatchA2300NetworkConfig Info
        {
            get { return _info; }
        }
    }
}
