/*
 * Partial user control that serves as both motor-control setup views, exposing the control's own
 * visibility through the view interface.
 */
using LanvoNix.Modbus.A2700.Unit;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace LanvoNix.View.A2700.Unit.Setup
{
    public partial class UnitMotorCtrlSubviewLC : UserControl,
        IView<StuffUnitMotorControlSetup, UnitMotorCtrlWatch>,
        IView<StuffUnitMotorControlSetup>
    {
        /// <summary>
        /// Matches each CRLF pair; static, so every instance shares one compiled pattern.
        /// </summary>
        private static Regex _regex = new Regex("\\r\\n", RegexOptions.Compiled);
        /// <summary>
        /// Explicit implementation avoids clashing with Control.Visible and simply forwards to it.
        /// </summary>
        bool IView<StuffUnitMotorControlSetup>.Visible
        {
            get => Visible;
            set => Visible = value;
        }
    }
}
