/*
 * A Windows Forms user control for editing motor-control setup, driven by a UnitMotorCtrlWatch
 * view source. The constructor builds the child controls, then runs three binding initializers in
 * a fixed order. After that it marks twenty local/remote permission settings on the view source as
 * display-only, with no comparison shown. Callers hand a list of StuffUnitMotorControlSetup items
 * to LastConfig. Reading LastConfig back first pushes the view source's pending edits into that
 * same list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus.A2700;

namespace LanvoNix.View.A2700.Unit.Setup
{
    [ToolboxItem(false)]
    public partial class UnitMotorCtrlSubviewLC : System.Windows.Forms.UserControl, IView<StuffUnitMotorControlSetup, UnitMotorCtrlWatch>
    {
        /// <summary>
        /// Holds the list reference given to the LastConfig setter; it stays null until that setter
        /// runs, and the getter passes it as is to WriteChangesTo.
        /// </summary>
        private List<StuffUnitMotorControlSetup> _lastConfigItem;
        private Dictionary<StarterType, string> _starterFunc;

        /// <summary>
        /// Created by the field initializer, so a view source already exists before the constructor
        /// body runs and the binding initializers can use it.
        /// </summary>
        private UnitMotorCtrlWatch _viewSource = new UnitMotorCtrlWatch();
        private Presentation.UserButtonExit ubClose;
        private Presentation.UserMenuTitle usTop;
        private Presentation.UserGroupLabel usTitlePermission;
        private Presentation.UserLabel usColDI;
        private Presentation.UserLabel usColHMI1;
        private Presentation.UserLabel usColHMI2;
        private Presentation.UserLabel usColNET;
        private Presentation.UserLabel usColLC;
        private Presentation.UserLabel usDIStart;
        private Presentation.UserLabel usDIStop;
        private Presentation.UserGroupLabel usTitleFault;
        private Presentation.UserGroupLabel usTitleLimits;
        private Presentation.UserGroupLabel usTitleCheck;
        private Presentation.UserGroupLabel usTitleAuto;
        private Presentation.UserGroupLabel usTitleInverter;
        private Presentation.UserGroupLabel usTitleStarter;
        private Presentation.UserLabel usStep1Timeout;
        private Presentation.UserLabel usTransitionTimeout;
        private Presentation.UserLabel usStep1EndLevel;
        private Presentation.UserLabel usStarterFunc;
        private ComboBox cboControlDirectTransition;
        private ComboBox cboControlTransferMode;
        private Presentation.UserTextBox utbStep1EndLevel;
        private Presentation.UserTextBox utbStep1Timeout;
        private Presentation.UserTextBox utbTransitionTimeout;
        private Presentation.UserLabel usControlTransferMode;
        private Presentation.UserLabel usControlDirectTransition;
        private Presentation.UserLabel usLimitStartTimeWindow;
        private Presentation.UserTextBox utbLimitStartNum;
        private Presentation.UserTextBox utbLimitStartTimeWindow;
        private Presentation.UserTextBox utbAutoRestartCntlEnableTime;
        private Presentation.UserTextBox utbAutoRestartCntlDisableTime;
        private ComboBox cboStopCheckBack;
        private Presentation.UserLabel usStopCheckBack;
        private Presentation.UserTextBox utbAutoRestartDelayTime;
        private ComboBox cboStopCommandCheck;
        private ComboBox cboRunCommandCheck;
        private Presentation.UserLabel usStopCommandCheck;
        private Presentation.UserLabel usRunCommandCheck;
        private Presentation.UserLabel usStartCommandCheck;
        private Presentation.UserLabel usLimitStartNum;
        private Presentation.UserLabel usCtPosition;
        private Presentation.UserLabel usAutoRestartDelayTime;
        private Presentation.UserLabel usAutoRestartCntlDisableTime;
        private Presentation.UserLabel usAutoRestartCntlEnableTime;
        private ComboBox cboAutoRestartCntlFuncEnable;
        private Presentation.UserLabel usAutoRestartCntlFuncEnable;
        private Presentation.UserLabel usInverterSupport;
        private ComboBox cboInverterSupport;
        private Presentation.UserLabel usLimitStartFunc;
        private ComboBox cboInverterSelectButton;
        private ComboBox cboInverterAutoBypass;
        private ComboBox cboInverterFaultEnable;
        private ComboBox cboInverterAlarmEnable;
        private ComboBox cboStartCommandCheck;
        private ComboBox cboLimitStartFunc;
        private ComboBox cboStarterFunc;
        private Presentation.UserLabel usEmergencyStartFunction;
        private ComboBox cboEmergencyStartFunction;
        private Presentation.UserLabel usRemoteResetEnable;
        private ComboBox cboCtPosition;
        private Presentation.UserLabel usInverterSelectButton;
        private Presentation.UserLabel usInverterAutoBypass;
        private Presentation.UserLabel usInverterFaultEnable;
        private Presentation.UserLabel usInverterAlarmEnable;
        /// <summary>
        /// Twenty toggle buttons in two groups of ten, LoRe_ and ReRe_. Each group has one Start
        /// and one Stop toggle for each of five columns: DI, HMI1, HMI2, NET and LC.
        /// </summary>
        private Presentation.A2700.UserButtonToggle cboLoRe_StopNET;
        private Presentation.A2700.UserButtonToggle cboLoRe_StartLC;
        private Presentation.A2700.UserButtonToggle cboLoRe_StopLC;
        private Presentation.A2700.UserButtonToggle cboLoRe_StartHMI2;
        private Presentation.A2700.UserButtonToggle cboLoRe_StartNET;
        private Presentation.A2700.UserButtonToggle cboLoRe_StopHMI1;
        private Presentation.A2700.UserButtonToggle cboLoRe_StopHMI2;
        private Presentation.A2700.UserButtonToggle cboLoRe_StartHMI1;
        private Presentation.A2700.UserButtonToggle cboLoRe_StopDI;
        private Presentation.A2700.UserButtonToggle cboLoRe_StartDI;
        private Presentation.A2700.UserButtonToggle cboReRe_StartDI;
        private Presentation.A2700.UserButtonToggle cboReRe_StopDI;
        private Presentation.A2700.UserButtonToggle cboReRe_StartHMI1;
        private Presentation.A2700.UserButtonToggle cboReRe_StopHMI2;
        private Presentation.A2700.UserButtonToggle cboReRe_StopHMI1;
        private Presentation.A2700.UserButtonToggle cboReRe_StartNET;
        private Presentation.A2700.UserButtonToggle cboReRe_StartHMI2;
        private Presentation.A2700.UserButtonToggle cboReRe_StopNET;
        private Presentation.A2700.UserButtonToggle cboReRe_StartLC;
        private Presentation.A2700.UserButtonToggle cboReRe_StopLC;
        private ComboBox cboRemoteResetEnable;
        private Presentation.UserLabel usHMI1Start;
        private Presentation.UserLabel usHMI1Stop;
        private Presentation.UserLabel usHMI2Start;
        private Presentation.UserLabel usHMI2Stop;
        private Presentation.UserLabel usLCStart;
        private Presentation.UserLabel usLCStop;
        private Presentation.UserLabel usNETStart;
        private Presentation.UserLabel usNETStop;
        private Presentation.UserLabel usMcc;
        private Panel panel1;
        private Presentation.UserLabel usMcc4Remote;
        private Presentation.UserLabel usMcc2Local;
        private Presentation.UserLabel usLop;
        private Presentation.UserLabel usLop4Remote;
        private Presentation.UserLabel usLop2Remote;

        /// <summary>
        /// The controls are created before any binding pass, so each initializer finds them in
        /// place. The display-only loop runs last and acts on whatever view source the field holds
        /// at that moment.
        /// </summary>
        public UnitMotorCtrlSubviewLC()
        {
            InitializeComponent();
            InitializeBinding();
            InitializeBinding_MotorControlMode();
            InitializeBinding_UserStarterVariables();

            // Lists the ten LoLo_ and ten ReLo_ settings, which cover Start and Stop for DI, HMI1,
            // HMI2, NET and LC. These are separate from the LoRe_/ReRe_ toggle fields declared
            // above.
            foreach (var setting in new XObject[] { _viewSource.LoLo_StartDI, _viewSource.LoLo_StopDI, _viewSource.LoLo_StartHMI1, _viewSource.LoLo_StopHMI1, _viewSource.LoLo_StartHMI2,
                _viewSource.LoLo_StopHMI2, _viewSource.LoLo_StartNET, _viewSource.LoLo_StopNET, _viewSource.LoLo_StartLC, _viewSource.LoLo_StopLC, _viewSource.ReLo_StartDI,
                _viewSource.ReLo_StopDI, _viewSource.ReLo_StartHMI1, _viewSource.ReLo_StopHMI1, _viewSource.ReLo_StartHMI2, _viewSource.ReLo_StopHMI2, _viewSource.ReLo_StartNET,
                _viewSource.ReLo_StopNET, _viewSource.ReLo_StartLC, _viewSource.ReLo_StopLC})
            {
                // Turning comparison off and making each setting display-only affects only these
                // twenty settings, and only on the view source instance current during
                // construction.
                setting.ShowComparison = false;
                setting.DisplayOnly = true;
            }
        }

        /// <summary>
        /// Acts as a round trip: the caller sets a list, the user edits through the bound controls,
        /// and reading the property returns that same list with the edits written in.
        /// </summary>
        public List<StuffUnitMotorControlSetup> LastConfig
        {
            get
            {
                // Each read calls WriteChangesTo again before returning, so the returned list
                // reflects the view source's state at the moment of the read, not at the moment of
                // the set.
                _viewSource.WriteChangesTo(_lastConfigItem);
                return _lastConfigItem;
            }
            // Stores the caller's list reference directly, so later writes made through the getter
            // change the caller's own list object.
            set { _lastConfigItem = value; }
        }

        /// <summary>
        /// A plain auto-property; nothing in this class reads or writes it, so its value is
        /// whatever the caller assigns.
        /// </summary>
        public ushort SubunitID { get; set; }

        public UnitMotorCtrlWatch ViewSource
        {
            get { return _viewSource; }
            // Replacing the view source swaps only the reference. The display-only and
            // no-comparison flags set in the constructor are not applied to the new instance, so a
            // caller that needs them must set them itself.
            set
            {
                _viewSource = value;
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Ten shape controls, usVariable0 to usVariable9, declared alongside ten text boxes,
        /// utbVariable0 to utbVariable9, under the usTitleVariable group label. The matching index
        /// suffixes pair each shape with a text box.
        /// </summary>
        private Presentation.UserShapeMulti usVariable0;
        private Presentation.UserShapeMulti usVariable9;
        private Presentation.UserShapeMulti usVariable8;
        private Presentation.UserShapeMulti usVariable7;
        private Presentation.UserShapeMulti usVariable6;
        private Presentation.UserShapeMulti usVariable5;
        private Presentation.UserShapeMulti usVariable4;
        private Presentation.UserShapeMulti usVariable3;
        private Presentation.UserShapeMulti usVariable2;
        private Presentation.UserShapeMulti usVariable1;
        private Presentation.UserGroupLabel usTitleVariable;
        private Presentation.UserTextBox utbVariable0;
        private Presentation.UserTextBox utbVariable9;
        private Presentation.UserTextBox utbVariable8;
        private Presentation.UserTextBox utbVariable7;
        private Presentation.UserTextBox utbVariable6;
        private Presentation.UserTextBox utbVariable5;
        private Presentation.UserTextBox utbVariable4;
        private Presentation.UserTextBox utbVariable3;
        private Presentation.UserTextBox utbVariable2;
        private Presentation.UserTextBox utbVariable1;
        /// <summary>
        /// A combo box with its label, usMotorControlBlocking, declared after the variable
        /// controls, apart from the other setup combo boxes.
        /// </summary>
        private ComboBox cboMotorControlBlocking;
        private Presentation.UserLabel usMotorControlBlocking;

        #endregion
    }
}
