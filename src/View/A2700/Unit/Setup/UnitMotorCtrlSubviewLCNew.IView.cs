/*
 * Lets code that holds this control only as its single-argument view interface show or hide it
 * through the control's own visibility.
 */
using System.Windows.Forms;
using System.Text.RegularExpressions;
using LanvoNix.Modbus.A2700.Unit;


namespace LanvoNix.View.A2700.Unit.Setup
{

    public partial class UnitMotorCtrlSubviewLCNew : UserControl,
    IView<StuffUnitMotorControlSetup, UnitMotorCtrlWatch>,
        IView<StuffUnitMotorControlSetup>



    {


        /// <summary>
        /// Implemented explicitly, so this.Visible below reaches the inherited control property
        /// instead of calling itself.
        /// </summary>
        bool IView<StuffUnitMotorControlSetup>.Visible
        {

            get
            {

                return this.Visible;

            }

            set
            {

                this.Visible = value;

            }

        }

    }

}
