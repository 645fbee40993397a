using System.Windows.Forms;
using LanvoNix.Modbus.A3700.Module.Ctrl;

namespace LanvoNix.View.A3700.Module.Info
{
    public static class IModuleCtrlEx
    {
        /// <summary>
        /// The control panel of a module. No module type has one yet, so every module gives null,
        /// which ViewModuleCtrl skips.
        /// </summary>
        public static Control CreateControl(CtrlModule module)
        {
            return null;
        }
    }
}
