using LanvoNix.Modbus.A2700.Unit;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using XObject = LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetup;
namespace LanvoNix.View.A2700.Unit.Setup
{
    public partial class UnitMotorCtrlSubviewLC : UserControl,
        IView<XObject, UnitMotorCtrlWatch>,
        IView<XObject>
    {
        /// <summary>
        /// Matches the Windows CRLF line break as a two-character sequence; a lone LF or CR is not
        /// matched.
        /// </summary>
        private static Regex _regex = new Regex("\\r\\n", RegexOptions.Compiled);
        /// <summary>
        /// Explicit implementation maps the interface's Visible onto the control's own Visible
        /// property.
        /// </summary>
        bool IView<XObject>.Visible
        {
            get => Visible;
            set => Visible = value;
        }
    }
}
