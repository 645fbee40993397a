using System.Windows.Forms;
using LanvoNix.Modbus.A3700.Module.Ctrl;
using LanvoNix.View.A3700.Module.Ctrl;

namespace LanvoNix.View.A3700.Module.Info
{
    public static class IModuleCtrlEx
    {
        /// <summary>
        /// The control panel of a module. A module without control channels gives null, which
        /// ViewModuleCtrl skips.
        /// </summary>
        public static Control CreateControl(CtrlModule module)
        {
            if (module.Channels.Count == 0) return null;
            return new ViewSubCtrl();
        }
    }
}
