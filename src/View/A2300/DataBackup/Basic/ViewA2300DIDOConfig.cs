using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Basic
{
    /// <summary>
    /// The main-unit DI/DO setup screen is not in this source. The data backup screen uses it only
    /// to hold a backup's values in Info and compare them with the meter's.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300DIDOConfig : UserControl
    {
        private readonly WatchA2300DIDOConfig _info = new WatchA2300DIDOConfig();

        public WatchA2300DIDOConfig Info
        {
            get { return _info; }
        }
    }
}
