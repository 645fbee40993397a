/*
 * Satisfies the view interface's Visible property by passing it through to the control's own
 * visibility.
 */
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup {
    public partial class UnitProtectionSubview : UserControl, IViewGroup<StuffUnitProtectionSetup, UnitProtectionWatch> {
        /// <summary>
        /// Explicit, so interface callers and WinForms read and write the same Control.Visible
        /// state.
        /// </summary>
        bool IView<StuffUnitProtectionSetup>.Visible { get => Visible; set => Visible = value; }
    }
}
