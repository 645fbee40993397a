/*
 * Holds the setup screen for one motor-control unit as a Windows Forms user control: a grid of
 * start/stop toggles, combo boxes, text boxes and ten variable slots, backed by a
 * UnitMotorCtrlWatch object. The constructor creates the controls first and then runs three
 * binding steps, which work against the watch object built by the field initializer. Callers get
 * the edited result through LastConfig. Its getter first has the watch object write its changes
 * into the stored list and then returns that same list, so the list given to the setter is the one
 * that gets modified. ViewSource lets the watch object be read or replaced after construction.
 */
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace LanvoNix.View.A2700.Unit.Setup
{
    [ToolboxItem(false)]
    public partial class UnitMotorCtrlSubviewLCNew :UserControl, IView<StuffUnitMotorControlSetup,UnitMotorCtrlWatch>, IView<StuffUnitMotorControlSetup>
    {
        #region Field

        /// <summary>
        /// List supplied through the LastConfig setter and kept by reference. Every read of
        /// LastConfig writes the current edits into this same object.
        /// </summary>
        List<StuffUnitMotorControlSetup> _lastConfigItem;
        private Dictionary<StarterType, string> _starterFunc;

        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserGroupLabel usTitlePermission;
        /// <summary>
        /// Toggle grid: the prefixes cboLoLo_, cboReLo_, cboLoRe_ and cboReRe_ each have one Start
        /// and one Stop toggle for each of the five command columns DI, HMI1, HMI2, NET and LC.
        /// That makes forty toggles, laid out under the usCol labels and beside the usMcc and usLop
        /// row labels.
        /// </summary>
        private UserButtonToggle cboLoLo_StopNET;
        private UserButtonToggle cboLoLo_StartLC;
        private UserButtonToggle cboLoLo_StopLC;
        private UserButtonToggle cboLoLo_StartHMI2;
        private UserButtonToggle cboLoLo_StartNET;
        private UserButtonToggle cboLoLo_StopHMI1;
        private UserButtonToggle cboLoLo_StopHMI2;
        private UserButtonToggle cboLoLo_StartHMI1;
        private UserButtonToggle cboLoLo_StopDI;
        private UserButtonToggle cboLoLo_StartDI;
        private UserLabel usColDI;
        private UserLabel usColHMI1;
        private UserLabel usColHMI2;
        private UserLabel usColNET;
        private UserLabel usColLC;
        private UserLabel usDIStart;
        private UserLabel usDIStop;
        private UserButtonToggle cboReLo_StopNET;
        private UserButtonToggle cboReLo_StartLC;
        private UserButtonToggle cboReLo_StopLC;
        private UserButtonToggle cboReLo_StartHMI2;
        private UserButtonToggle cboReLo_StartNET;
        private UserButtonToggle cboReLo_StopHMI1;
        private UserButtonToggle cboReLo_StopHMI2;
        private UserButtonToggle cboReLo_StartHMI1;
        private UserButtonToggle cboReLo_StopDI;
        private UserButtonToggle cboReLo_StartDI;
        private UserGroupLabel usTitleFault;
        private UserGroupLabel usTitleLimits;
        private UserGroupLabel usTitleCheck;
        private UserGroupLabel usTitleAuto;
        private UserGroupLabel usTitleInverter;
        private UserGroupLabel usTitleStarter;
        private UserLabel usStep1Timeout;
        private UserLabel usTransitionTimeout;
        private UserLabel usStep1EndLevel;
        private UserLabel usStarterFunc;
        private UserLabel usControlTransferMode;
        private UserLabel usControlDirectTransition;
        private UserLabel usLimitStartTimeWindow;
        private UserLabel usStopCheckBack;
        private UserLabel usStopCommandCheck;
        private UserLabel usRunCommandCheck;
        private UserLabel usStartCommandCheck;
        private UserLabel usLimitStartNum;
        private UserLabel usCtPosition;
        private UserLabel usAutoRestartDelayTime;
        private UserLabel usAutoRestartCntlDisableTime;
        private UserLabel usAutoRestartCntlEnableTime;
        private UserLabel usAutoRestartCntlFuncEnable;
        private UserLabel usInverterSupport;
        private UserLabel usLimitStartFunc;
        private UserLabel usEmergencyStartFunction;
        private ComboBox cboControlDirectTransition;
        private ComboBox cboControlTransferMode;
        private UserTextBox utbStep1EndLevel;
        private UserTextBox utbStep1Timeout;
        private UserTextBox utbTransitionTimeout;
        private UserTextBox utbLimitStartNum;
        private UserTextBox utbLimitStartTimeWindow;
        private UserTextBox utbAutoRestartCntlEnableTime;
        private UserTextBox utbAutoRestartCntlDisableTime;
        private ComboBox cboStopCheckBack;
        private UserTextBox utbAutoRestartDelayTime;
        private ComboBox cboStopCommandCheck;
        private ComboBox cboRunCommandCheck;
        private ComboBox cboAutoRestartCntlFuncEnable;
        private ComboBox cboInverterSupport;
        private ComboBox cboInverterSelectButton;
        private ComboBox cboInverterAutoBypass;
        private ComboBox cboInverterFaultEnable;
        private ComboBox cboInverterAlarmEnable;
        private ComboBox cboStartCommandCheck;
        private ComboBox cboLimitStartFunc;
        private ComboBox cboStarterFunc;
        private ComboBox cboEmergencyStartFunction;
        private UserLabel usRemoteResetEnable;
        private ComboBox cboCtPosition;
        private UserLabel usInverterSelectButton;
        private UserLabel usInverterAutoBypass;
        private UserLabel usInverterFaultEnable;
        private UserLabel usInverterAlarmEnable;
        private UserButtonToggle cboLoRe_StopNET;
        private UserButtonToggle cboLoRe_StartLC;
        private UserButtonToggle cboLoRe_StopLC;
        private UserButtonToggle cboLoRe_StartHMI2;
        private UserButtonToggle cboLoRe_StartNET;
        private UserButtonToggle cboLoRe_StopHMI1;
        private UserButtonToggle cboLoRe_StopHMI2;
        private UserButtonToggle cboLoRe_StartHMI1;
        private UserButtonToggle cboLoRe_StopDI;
        private UserButtonToggle cboLoRe_StartDI;
        private UserButtonToggle cboReRe_StartDI;
        private UserButtonToggle cboReRe_StopDI;
        private UserButtonToggle cboReRe_StartHMI1;
        private UserButtonToggle cboReRe_StopHMI2;
        private UserButtonToggle cboReRe_StopHMI1;
        private UserButtonToggle cboReRe_StartNET;
        private UserButtonToggle cboReRe_StartHMI2;
        private UserButtonToggle cboReRe_StopNET;
        private UserButtonToggle cboReRe_StartLC;
        private UserButtonToggle cboReRe_StopLC;
        private ComboBox cboRemoteResetEnable;
        private UserLabel usHMI1Start;
        private UserLabel usHMI1Stop;
        private UserLabel usHMI2Start;
        private UserLabel usHMI2Stop;
        private UserLabel usLCStart;
        private UserLabel usLCStop;
        private UserLabel usNETStart;
        private UserLabel usNETStop;
        private UserLabel usMcc1Local;
        private UserLabel usLop1Local;
        private UserLabel usLop;
        private UserLabel usMcc;
        private Panel panel1;
        private UserLabel usLop4Remote;
        private UserLabel usLop3Local;
        private UserLabel usLop2Remote;
        private UserLabel usMcc4Remote;
        private UserLabel usMcc3Remote;
        private UserLabel usMcc2Local;
        /// <summary>
        /// Ten text boxes, utbVariable0 to utbVariable9. Each is paired by digit with a usVariable
        /// shape declared below.
        /// </summary>
        private UserTextBox utbVariable0;
        private UserTextBox utbVariable9;
        private UserTextBox utbVariable8;
        private UserTextBox utbVariable7;
        private UserTextBox utbVariable6;
        private UserTextBox utbVariable5;
        private UserTextBox utbVariable4;
        private UserTextBox utbVariable3;
        private UserTextBox utbVariable2;
        private UserTextBox utbVariable1;
        private UserGroupLabel usTitleVariable;
        private UserShapeMulti usVariable0;
        private UserShapeMulti usVariable9;
        private UserShapeMulti usVariable8;
        private UserShapeMulti usVariable7;
        private UserShapeMulti usVariable6;
        private UserShapeMulti usVariable5;
        private UserShapeMulti usVariable4;
        private UserShapeMulti usVariable3;
        private UserShapeMulti usVariable2;
        private UserShapeMulti usVariable1;
        private ComboBox cboMotorControlBlocking;
        private UserLabel usMotorControlBlocking;

        /// <summary>
        /// Designer container for components that must be disposed along with the control. It stays
        /// null until something assigns it.
        /// </summary>
        private IContainer components = null;

        #endregion

        #region Public

        public List<StuffUnitMotorControlSetup> LastConfig
        {
            get
            {

                // The write has to come before the return so the caller sees the latest edits.
                // Each read repeats the write, and the result is the stored list itself, not a
                // copy. If the setter was never called, the stored list is still null when it is
                // passed here.
                _viewSource.WriteChangesTo(_lastConfigItem);

                return _lastConfigItem;
            }
            set
            {
                // Only stores the reference. Nothing is written at this point; the list is filled
                // on the next read of the getter.
                _lastConfigItem = value;
            }
        }

        public UnitMotorCtrlWatch ViewSource
        {
            get
            {
                return _viewSource;
            }
            set
            {
                // Swaps the reference only. The controls were bound during construction, and
                // nothing in this setter binds them to the new object, so later edits may still go
                // to the old one.
                _viewSource = value;
            }
        }

        /// <summary>
        /// Created up front because field initializers run before the constructor body. This way
        /// the binding steps in the constructor find an instance to attach to rather than null.
        /// </summary>
        private UnitMotorCtrlWatch _viewSource = new UnitMotorCtrlWatch();


        public ushort SubunitID { get; set; }

        #endregion

        public UnitMotorCtrlSubviewLCNew()
        {
            // Must run first, because the control fields are null until the designer code creates
            // them. Binding before this would reach null fields.
            InitializeComponent();
            // The three binding steps run after the controls exist and each sees the _viewSource
            // instance current at this moment. Replacing ViewSource later does not repeat them.
            InitializeBinding();
            InitializeBinding_MotorControlMode();
            this.InitializeBinding_UserStarterVariables();
        }

    }
}
