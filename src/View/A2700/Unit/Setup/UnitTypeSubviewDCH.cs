/*
 * Explicitly implements the IView Visible property by forwarding reads and writes to the control's
 * own Visible.
 */
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public partial class UnitTypeSubviewDCH : UserControl, IView<StuffUnitTypeSetupDCH>
    {
        bool IView<StuffUnitTypeSetupDCH>.Visible
        {
            get => Visible;
            set => Visible = value;
        }
    }
}
