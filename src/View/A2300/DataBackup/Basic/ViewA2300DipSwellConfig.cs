using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Basic
{
    /// <summary>
    /// The main-unit dip/swell setup screen is not in this source. The data backup screen uses it only
    /// to hold a backup's values in Info and compare them with the meter's.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300DipSwellConfig : UserControl
    {
        private readonly WatchA2300DipSwellConfig _info = new WatchA2300DipSwellConfig();

        public WatchA2300DipSwellConfig Info
        {
            get { return _info; }
        }
    }
}
