namespace LanvoNix.View.A2700.Unit.Setup
{
    public partial class UnitMotorCtrlSubviewLCNew
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The sections top to bottom, one caption and one input a row; the permission matrix has
        /// one row a control mode (MCC and LOP lamps, then start/stop toggles per command source).
        /// </summary>
        private void InitializeComponent()
        {
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.usTitleStarter = new LanvoNix.Presentation.UserGroupLabel();
            this.usEmergencyStartFunction = new LanvoNix.Presentation.UserLabel();
            this.cboEmergencyStartFunction = new System.Windows.Forms.ComboBox();
            this.usStarterFunc = new LanvoNix.Presentation.UserLabel();
            this.cboStarterFunc = new System.Windows.Forms.ComboBox();
            this.usControlTransferMode = new LanvoNix.Presentation.UserLabel();
            this.cboControlTransferMode = new System.Windows.Forms.ComboBox();
            this.usTransitionTimeout = new LanvoNix.Presentation.UserLabel();
            this.utbTransitionTimeout = new LanvoNix.Presentation.UserTextBox();
            this.usStep1Timeout = new LanvoNix.Presentation.UserLabel();
            this.utbStep1Timeout = new LanvoNix.Presentation.UserTextBox();
            this.usStep1EndLevel = new LanvoNix.Presentation.UserLabel();
            this.utbStep1EndLevel = new LanvoNix.Presentation.UserTextBox();
            this.usCtPosition = new LanvoNix.Presentation.UserLabel();
            this.cboCtPosition = new System.Windows.Forms.ComboBox();
            this.usControlDirectTransition = new LanvoNix.Presentation.UserLabel();
            this.cboControlDirectTransition = new System.Windows.Forms.ComboBox();
            this.usMotorControlBlocking = new LanvoNix.Presentation.UserLabel();
            this.cboMotorControlBlocking = new System.Windows.Forms.ComboBox();
            this.usTitleLimits = new LanvoNix.Presentation.UserGroupLabel();
            this.usLimitStartFunc = new LanvoNix.Presentation.UserLabel();
            this.cboLimitStartFunc = new System.Windows.Forms.ComboBox();
            this.usLimitStartNum = new LanvoNix.Presentation.UserLabel();
            this.utbLimitStartNum = new LanvoNix.Presentation.UserTextBox();
            this.usLimitStartTimeWindow = new LanvoNix.Presentation.UserLabel();
            this.utbLimitStartTimeWindow = new LanvoNix.Presentation.UserTextBox();
            this.usTitleCheck = new LanvoNix.Presentation.UserGroupLabel();
            this.usStartCommandCheck = new LanvoNix.Presentation.UserLabel();
            this.cboStartCommandCheck = new System.Windows.Forms.ComboBox();
            this.usRunCommandCheck = new LanvoNix.Presentation.UserLabel();
            this.cboRunCommandCheck = new System.Windows.Forms.ComboBox();
            this.usStopCommandCheck = new LanvoNix.Presentation.UserLabel();
            this.cboStopCommandCheck = new System.Windows.Forms.ComboBox();
            this.usStopCheckBack = new LanvoNix.Presentation.UserLabel();
            this.cboStopCheckBack = new System.Windows.Forms.ComboBox();
            this.usTitleAuto = new LanvoNix.Presentation.UserGroupLabel();
            this.usAutoRestartCntlFuncEnable = new LanvoNix.Presentation.UserLabel();
            this.cboAutoRestartCntlFuncEnable = new System.Windows.Forms.ComboBox();
            this.usAutoRestartCntlEnableTime = new LanvoNix.Presentation.UserLabel();
            this.utbAutoRestartCntlEnableTime = new LanvoNix.Presentation.UserTextBox();
            this.usAutoRestartCntlDisableTime = new LanvoNix.Presentation.UserLabel();
            this.utbAutoRestartCntlDisableTime = new LanvoNix.Presentation.UserTextBox();
            this.usAutoRestartDelayTime = new LanvoNix.Presentation.UserLabel();
            this.utbAutoRestartDelayTime = new LanvoNix.Presentation.UserTextBox();
            this.usTitleFault = new LanvoNix.Presentation.UserGroupLabel();
            this.usRemoteResetEnable = new LanvoNix.Presentation.UserLabel();
            this.cboRemoteResetEnable = new System.Windows.Forms.ComboBox();
            this.usTitleInverter = new LanvoNix.Presentation.UserGroupLabel();
            this.usInverterSupport = new LanvoNix.Presentation.UserLabel();
            this.cboInverterSupport = new System.Windows.Forms.ComboBox();
            this.usInverterSelectButton = new LanvoNix.Presentation.UserLabel();
            this.cboInverterSelectButton = new System.Windows.Forms.ComboBox();
            this.usInverterAutoBypass = new LanvoNix.Presentation.UserLabel();
            this.cboInverterAutoBypass = new System.Windows.Forms.ComboBox();
            this.usInverterFaultEnable = new LanvoNix.Presentation.UserLabel();
            this.cboInverterFaultEnable = new System.Windows.Forms.ComboBox();
            this.usInverterAlarmEnable = new LanvoNix.Presentation.UserLabel();
            this.cboInverterAlarmEnable = new System.Windows.Forms.ComboBox();
            this.usTitlePermission = new LanvoNix.Presentation.UserGroupLabel();
            this.usMcc = new LanvoNix.Presentation.UserLabel();
            this.usLop = new LanvoNix.Presentation.UserLabel();
            this.usColDI = new LanvoNix.Presentation.UserLabel();
            this.usDIStart = new LanvoNix.Presentation.UserLabel();
            this.usDIStop = new LanvoNix.Presentation.UserLabel();
            this.usColHMI1 = new LanvoNix.Presentation.UserLabel();
            this.usHMI1Start = new LanvoNix.Presentation.UserLabel();
            this.usHMI1Stop = new LanvoNix.Presentation.UserLabel();
            this.usColHMI2 = new LanvoNix.Presentation.UserLabel();
            this.usHMI2Start = new LanvoNix.Presentation.UserLabel();
            this.usHMI2Stop = new LanvoNix.Presentation.UserLabel();
            this.usColLC = new LanvoNix.Presentation.UserLabel();
            this.usLCStart = new LanvoNix.Presentation.UserLabel();
            this.usLCStop = new LanvoNix.Presentation.UserLabel();
            this.usColNET = new LanvoNix.Presentation.UserLabel();
            this.usNETStart = new LanvoNix.Presentation.UserLabel();
            this.usNETStop = new LanvoNix.Presentation.UserLabel();
            this.usMcc1Local = new LanvoNix.Presentation.UserLabel();
            this.usLop1Local = new LanvoNix.Presentation.UserLabel();
            this.cboLoLo_StartDI = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboLoLo_StopDI = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboLoLo_StartHMI1 = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboLoLo_StopHMI1 = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboLoLo_StartHMI2 = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboLoLo_StopHMI2 = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboLoLo_StartLC = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboLoLo_StopLC = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboLoLo_StartNET = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboLoLo_StopNET = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.usMcc2Local = new LanvoNix.Presentation.UserLabel();
            this.usLop2Remote = new LanvoNix.Presentation.UserLabel();
            this.cboLoRe_StartDI = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboLoRe_StopDI = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboLoRe_StartHMI1 = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboLoRe_StopHMI1 = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboLoRe_StartHMI2 = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboLoRe_StopHMI2 = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboLoRe_StartLC = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboLoRe_StopLC = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboLoRe_StartNET = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboLoRe_StopNET = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.usMcc3Remote = new LanvoNix.Presentation.UserLabel();
            this.usLop3Local = new LanvoNix.Presentation.UserLabel();
            this.cboReLo_StartDI = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboReLo_StopDI = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboReLo_StartHMI1 = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboReLo_StopHMI1 = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboReLo_StartHMI2 = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboReLo_StopHMI2 = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboReLo_StartLC = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboReLo_StopLC = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboReLo_StartNET = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboReLo_StopNET = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.usMcc4Remote = new LanvoNix.Presentation.UserLabel();
            this.usLop4Remote = new LanvoNix.Presentation.UserLabel();
            this.cboReRe_StartDI = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboReRe_StopDI = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboReRe_StartHMI1 = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboReRe_StopHMI1 = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboReRe_StartHMI2 = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboReRe_StopHMI2 = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboReRe_StartLC = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboReRe_StopLC = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboReRe_StartNET = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.cboReRe_StopNET = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.usTitleVariable = new LanvoNix.Presentation.UserGroupLabel();
            this.usVariable0 = new LanvoNix.Presentation.UserShapeMulti();
            this.utbVariable0 = new LanvoNix.Presentation.UserTextBox();
            this.usVariable1 = new LanvoNix.Presentation.UserShapeMulti();
            this.utbVariable1 = new LanvoNix.Presentation.UserTextBox();
            this.usVariable2 = new LanvoNix.Presentation.UserShapeMulti();
            this.utbVariable2 = new LanvoNix.Presentation.UserTextBox();
            this.usVariable3 = new LanvoNix.Presentation.UserShapeMulti();
            this.utbVariable3 = new LanvoNix.Presentation.UserTextBox();
            this.usVariable4 = new LanvoNix.Presentation.UserShapeMulti();
            this.utbVariable4 = new LanvoNix.Presentation.UserTextBox();
            this.usVariable5 = new LanvoNix.Presentation.UserShapeMulti();
            this.utbVariable5 = new LanvoNix.Presentation.UserTextBox();
            this.usVariable6 = new LanvoNix.Presentation.UserShapeMulti();
            this.utbVariable6 = new LanvoNix.Presentation.UserTextBox();
            this.usVariable7 = new LanvoNix.Presentation.UserShapeMulti();
            this.utbVariable7 = new LanvoNix.Presentation.UserTextBox();
            this.usVariable8 = new LanvoNix.Presentation.UserShapeMulti();
            this.utbVariable8 = new LanvoNix.Presentation.UserTextBox();
            this.usVariable9 = new LanvoNix.Presentation.UserShapeMulti();
            this.utbVariable9 = new LanvoNix.Presentation.UserTextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // usTop
            this.usTop.Name = "usTop";
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Size = new System.Drawing.Size(608, 30);
            this.usTop.Text = "";
            this.panel1.Controls.Add(this.usTop);
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // ubClose
            this.ubClose.Name = "ubClose";
            this.ubClose.Location = new System.Drawing.Point(610, 3);
            this.ubClose.Size = new System.Drawing.Size(24, 24);
            this.panel1.Controls.Add(this.ubClose);
            // usTitleStarter
            this.usTitleStarter.Name = "usTitleStarter";
            this.usTitleStarter.Location = new System.Drawing.Point(6, 36);
            this.usTitleStarter.Size = new System.Drawing.Size(628, 24);
            this.usTitleStarter.Text = "Starter";
            this.panel1.Controls.Add(this.usTitleStarter);
            // usEmergencyStartFunction
            this.usEmergencyStartFunction.Name = "usEmergencyStartFunction";
            this.usEmergencyStartFunction.Location = new System.Drawing.Point(12, 64);
            this.usEmergencyStartFunction.Size = new System.Drawing.Size(300, 24);
            this.usEmergencyStartFunction.Text = "Emergency Start";
            this.panel1.Controls.Add(this.usEmergencyStartFunction);
            // cboEmergencyStartFunction
            this.cboEmergencyStartFunction.Name = "cboEmergencyStartFunction";
            this.cboEmergencyStartFunction.Location = new System.Drawing.Point(320, 64);
            this.cboEmergencyStartFunction.Size = new System.Drawing.Size(200, 24);
            this.cboEmergencyStartFunction.TabIndex = 0;
            this.panel1.Controls.Add(this.cboEmergencyStartFunction);
            this.cboEmergencyStartFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // usStarterFunc
            this.usStarterFunc.Name = "usStarterFunc";
            this.usStarterFunc.Location = new System.Drawing.Point(12, 92);
            this.usStarterFunc.Size = new System.Drawing.Size(300, 24);
            this.usStarterFunc.Text = "Starter Function";
            this.panel1.Controls.Add(this.usStarterFunc);
            // cboStarterFunc
            this.cboStarterFunc.Name = "cboStarterFunc";
            this.cboStarterFunc.Location = new System.Drawing.Point(320, 92);
            this.cboStarterFunc.Size = new System.Drawing.Size(200, 24);
            this.cboStarterFunc.TabIndex = 1;
            this.panel1.Controls.Add(this.cboStarterFunc);
            this.cboStarterFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // usControlTransferMode
            this.usControlTransferMode.Name = "usControlTransferMode";
            this.usControlTransferMode.Location = new System.Drawing.Point(12, 120);
            this.usControlTransferMode.Size = new System.Drawing.Size(300, 24);
            this.usControlTransferMode.Text = "Control Transfer Mode";
            this.panel1.Controls.Add(this.usControlTransferMode);
            // cboControlTransferMode
            this.cboControlTransferMode.Name = "cboControlTransferMode";
            this.cboControlTransferMode.Location = new System.Drawing.Point(320, 120);
            this.cboControlTransferMode.Size = new System.Drawing.Size(200, 24);
            this.cboControlTransferMode.TabIndex = 2;
            this.panel1.Controls.Add(this.cboControlTransferMode);
            this.cboControlTransferMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // usTransitionTimeout
            this.usTransitionTimeout.Name = "usTransitionTimeout";
            this.usTransitionTimeout.Location = new System.Drawing.Point(12, 148);
            this.usTransitionTimeout.Size = new System.Drawing.Size(300, 24);
            this.usTransitionTimeout.Text = "Transition Timeout [s]";
            this.panel1.Controls.Add(this.usTransitionTimeout);
            // utbTransitionTimeout
            this.utbTransitionTimeout.Name = "utbTransitionTimeout";
            this.utbTransitionTimeout.Location = new System.Drawing.Point(320, 148);
            this.utbTransitionTimeout.Size = new System.Drawing.Size(200, 24);
            this.utbTransitionTimeout.TabIndex = 3;
            this.panel1.Controls.Add(this.utbTransitionTimeout);
            // usStep1Timeout
            this.usStep1Timeout.Name = "usStep1Timeout";
            this.usStep1Timeout.Location = new System.Drawing.Point(12, 176);
            this.usStep1Timeout.Size = new System.Drawing.Size(300, 24);
            this.usStep1Timeout.Text = "Step 1 Timeout [s]";
            this.panel1.Controls.Add(this.usStep1Timeout);
            // utbStep1Timeout
            this.utbStep1Timeout.Name = "utbStep1Timeout";
            this.utbStep1Timeout.Location = new System.Drawing.Point(320, 176);
            this.utbStep1Timeout.Size = new System.Drawing.Size(200, 24);
            this.utbStep1Timeout.TabIndex = 4;
            this.panel1.Controls.Add(this.utbStep1Timeout);
            // usStep1EndLevel
            this.usStep1EndLevel.Name = "usStep1EndLevel";
            this.usStep1EndLevel.Location = new System.Drawing.Point(12, 204);
            this.usStep1EndLevel.Size = new System.Drawing.Size(300, 24);
            this.usStep1EndLevel.Text = "Step 1 End Level [%]";
            this.panel1.Controls.Add(this.usStep1EndLevel);
            // utbStep1EndLevel
            this.utbStep1EndLevel.Name = "utbStep1EndLevel";
            this.utbStep1EndLevel.Location = new System.Drawing.Point(320, 204);
            this.utbStep1EndLevel.Size = new System.Drawing.Size(200, 24);
            this.utbStep1EndLevel.TabIndex = 5;
            this.panel1.Controls.Add(this.utbStep1EndLevel);
            // usCtPosition
            this.usCtPosition.Name = "usCtPosition";
            this.usCtPosition.Location = new System.Drawing.Point(12, 232);
            this.usCtPosition.Size = new System.Drawing.Size(300, 24);
            this.usCtPosition.Text = "CT Position";
            this.panel1.Controls.Add(this.usCtPosition);
            // cboCtPosition
            this.cboCtPosition.Name = "cboCtPosition";
            this.cboCtPosition.Location = new System.Drawing.Point(320, 232);
            this.cboCtPosition.Size = new System.Drawing.Size(200, 24);
            this.cboCtPosition.TabIndex = 6;
            this.panel1.Controls.Add(this.cboCtPosition);
            this.cboCtPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // usControlDirectTransition
            this.usControlDirectTransition.Name = "usControlDirectTransition";
            this.usControlDirectTransition.Location = new System.Drawing.Point(12, 260);
            this.usControlDirectTransition.Size = new System.Drawing.Size(300, 24);
            this.usControlDirectTransition.Text = "Direct Transition";
            this.panel1.Controls.Add(this.usControlDirectTransition);
            // cboControlDirectTransition
            this.cboControlDirectTransition.Name = "cboControlDirectTransition";
            this.cboControlDirectTransition.Location = new System.Drawing.Point(320, 260);
            this.cboControlDirectTransition.Size = new System.Drawing.Size(200, 24);
            this.cboControlDirectTransition.TabIndex = 7;
            this.panel1.Controls.Add(this.cboControlDirectTransition);
            this.cboControlDirectTransition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // usMotorControlBlocking
            this.usMotorControlBlocking.Name = "usMotorControlBlocking";
            this.usMotorControlBlocking.Location = new System.Drawing.Point(12, 288);
            this.usMotorControlBlocking.Size = new System.Drawing.Size(300, 24);
            this.usMotorControlBlocking.Text = "Motor Control Blocking";
            this.panel1.Controls.Add(this.usMotorControlBlocking);
            // cboMotorControlBlocking
            this.cboMotorControlBlocking.Name = "cboMotorControlBlocking";
            this.cboMotorControlBlocking.Location = new System.Drawing.Point(320, 288);
            this.cboMotorControlBlocking.Size = new System.Drawing.Size(200, 24);
            this.cboMotorControlBlocking.TabIndex = 8;
            this.panel1.Controls.Add(this.cboMotorControlBlocking);
            this.cboMotorControlBlocking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // usTitleLimits
            this.usTitleLimits.Name = "usTitleLimits";
            this.usTitleLimits.Location = new System.Drawing.Point(6, 322);
            this.usTitleLimits.Size = new System.Drawing.Size(628, 24);
            this.usTitleLimits.Text = "Start Limits";
            this.panel1.Controls.Add(this.usTitleLimits);
            // usLimitStartFunc
            this.usLimitStartFunc.Name = "usLimitStartFunc";
            this.usLimitStartFunc.Location = new System.Drawing.Point(12, 350);
            this.usLimitStartFunc.Size = new System.Drawing.Size(300, 24);
            this.usLimitStartFunc.Text = "Start Limit";
            this.panel1.Controls.Add(this.usLimitStartFunc);
            // cboLimitStartFunc
            this.cboLimitStartFunc.Name = "cboLimitStartFunc";
            this.cboLimitStartFunc.Location = new System.Drawing.Point(320, 350);
            this.cboLimitStartFunc.Size = new System.Drawing.Size(200, 24);
            this.cboLimitStartFunc.TabIndex = 9;
            this.panel1.Controls.Add(this.cboLimitStartFunc);
            this.cboLimitStartFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // usLimitStartNum
            this.usLimitStartNum.Name = "usLimitStartNum";
            this.usLimitStartNum.Location = new System.Drawing.Point(12, 378);
            this.usLimitStartNum.Size = new System.Drawing.Size(300, 24);
            this.usLimitStartNum.Text = "Allowed Starts";
            this.panel1.Controls.Add(this.usLimitStartNum);
            // utbLimitStartNum
            this.utbLimitStartNum.Name = "utbLimitStartNum";
            this.utbLimitStartNum.Location = new System.Drawing.Point(320, 378);
            this.utbLimitStartNum.Size = new System.Drawing.Size(200, 24);
            this.utbLimitStartNum.TabIndex = 10;
            this.panel1.Controls.Add(this.utbLimitStartNum);
            // usLimitStartTimeWindow
            this.usLimitStartTimeWindow.Name = "usLimitStartTimeWindow";
            this.usLimitStartTimeWindow.Location = new System.Drawing.Point(12, 406);
            this.usLimitStartTimeWindow.Size = new System.Drawing.Size(300, 24);
            this.usLimitStartTimeWindow.Text = "Time Window [min]";
            this.panel1.Controls.Add(this.usLimitStartTimeWindow);
            // utbLimitStartTimeWindow
            this.utbLimitStartTimeWindow.Name = "utbLimitStartTimeWindow";
            this.utbLimitStartTimeWindow.Location = new System.Drawing.Point(320, 406);
            this.utbLimitStartTimeWindow.Size = new System.Drawing.Size(200, 24);
            this.utbLimitStartTimeWindow.TabIndex = 11;
            this.panel1.Controls.Add(this.utbLimitStartTimeWindow);
            // usTitleCheck
            this.usTitleCheck.Name = "usTitleCheck";
            this.usTitleCheck.Location = new System.Drawing.Point(6, 440);
            this.usTitleCheck.Size = new System.Drawing.Size(628, 24);
            this.usTitleCheck.Text = "Command Check";
            this.panel1.Controls.Add(this.usTitleCheck);
            // usStartCommandCheck
            this.usStartCommandCheck.Name = "usStartCommandCheck";
            this.usStartCommandCheck.Location = new System.Drawing.Point(12, 468);
            this.usStartCommandCheck.Size = new System.Drawing.Size(300, 24);
            this.usStartCommandCheck.Text = "Start Command Check";
            this.panel1.Controls.Add(this.usStartCommandCheck);
            // cboStartCommandCheck
            this.cboStartCommandCheck.Name = "cboStartCommandCheck";
            this.cboStartCommandCheck.Location = new System.Drawing.Point(320, 468);
            this.cboStartCommandCheck.Size = new System.Drawing.Size(200, 24);
            this.cboStartCommandCheck.TabIndex = 12;
            this.panel1.Controls.Add(this.cboStartCommandCheck);
            this.cboStartCommandCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // usRunCommandCheck
            this.usRunCommandCheck.Name = "usRunCommandCheck";
            this.usRunCommandCheck.Location = new System.Drawing.Point(12, 496);
            this.usRunCommandCheck.Size = new System.Drawing.Size(300, 24);
            this.usRunCommandCheck.Text = "Run Check Back";
            this.panel1.Controls.Add(this.usRunCommandCheck);
            // cboRunCommandCheck
            this.cboRunCommandCheck.Name = "cboRunCommandCheck";
            this.cboRunCommandCheck.Location = new System.Drawing.Point(320, 496);
            this.cboRunCommandCheck.Size = new System.Drawing.Size(200, 24);
            this.cboRunCommandCheck.TabIndex = 13;
            this.panel1.Controls.Add(this.cboRunCommandCheck);
            this.cboRunCommandCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // usStopCommandCheck
            this.usStopCommandCheck.Name = "usStopCommandCheck";
            this.usStopCommandCheck.Location = new System.Drawing.Point(12, 524);
            this.usStopCommandCheck.Size = new System.Drawing.Size(300, 24);
            this.usStopCommandCheck.Text = "Stop Command Check";
            this.panel1.Controls.Add(this.usStopCommandCheck);
            // cboStopCommandCheck
            this.cboStopCommandCheck.Name = "cboStopCommandCheck";
            this.cboStopCommandCheck.Location = new System.Drawing.Point(320, 524);
            this.cboStopCommandCheck.Size = new System.Drawing.Size(200, 24);
            this.cboStopCommandCheck.TabIndex = 14;
            this.panel1.Controls.Add(this.cboStopCommandCheck);
            this.cboStopCommandCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // usStopCheckBack
            this.usStopCheckBack.Name = "usStopCheckBack";
            this.usStopCheckBack.Location = new System.Drawing.Point(12, 552);
            this.usStopCheckBack.Size = new System.Drawing.Size(300, 24);
            this.usStopCheckBack.Text = "Stop Check Back";
            this.panel1.Controls.Add(this.usStopCheckBack);
            // cboStopCheckBack
            this.cboStopCheckBack.Name = "cboStopCheckBack";
            this.cboStopCheckBack.Location = new System.Drawing.Point(320, 552);
            this.cboStopCheckBack.Size = new System.Drawing.Size(200, 24);
            this.cboStopCheckBack.TabIndex = 15;
            this.panel1.Controls.Add(this.cboStopCheckBack);
            this.cboStopCheckBack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // usTitleAuto
            this.usTitleAuto.Name = "usTitleAuto";
            this.usTitleAuto.Location = new System.Drawing.Point(6, 586);
            this.usTitleAuto.Size = new System.Drawing.Size(628, 24);
            this.usTitleAuto.Text = "Auto Restart";
            this.panel1.Controls.Add(this.usTitleAuto);
            // usAutoRestartCntlFuncEnable
            this.usAutoRestartCntlFuncEnable.Name = "usAutoRestartCntlFuncEnable";
            this.usAutoRestartCntlFuncEnable.Location = new System.Drawing.Point(12, 614);
            this.usAutoRestartCntlFuncEnable.Size = new System.Drawing.Size(300, 24);
            this.usAutoRestartCntlFuncEnable.Text = "Auto Restart";
            this.panel1.Controls.Add(this.usAutoRestartCntlFuncEnable);
            // cboAutoRestartCntlFuncEnable
            this.cboAutoRestartCntlFuncEnable.Name = "cboAutoRestartCntlFuncEnable";
            this.cboAutoRestartCntlFuncEnable.Location = new System.Drawing.Point(320, 614);
            this.cboAutoRestartCntlFuncEnable.Size = new System.Drawing.Size(200, 24);
            this.cboAutoRestartCntlFuncEnable.TabIndex = 16;
            this.panel1.Controls.Add(this.cboAutoRestartCntlFuncEnable);
            this.cboAutoRestartCntlFuncEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // usAutoRestartCntlEnableTime
            this.usAutoRestartCntlEnableTime.Name = "usAutoRestartCntlEnableTime";
            this.usAutoRestartCntlEnableTime.Location = new System.Drawing.Point(12, 642);
            this.usAutoRestartCntlEnableTime.Size = new System.Drawing.Size(300, 24);
            this.usAutoRestartCntlEnableTime.Text = "Enable Time [s]";
            this.panel1.Controls.Add(this.usAutoRestartCntlEnableTime);
            // utbAutoRestartCntlEnableTime
            this.utbAutoRestartCntlEnableTime.Name = "utbAutoRestartCntlEnableTime";
            this.utbAutoRestartCntlEnableTime.Location = new System.Drawing.Point(320, 642);
            this.utbAutoRestartCntlEnableTime.Size = new System.Drawing.Size(200, 24);
            this.utbAutoRestartCntlEnableTime.TabIndex = 17;
            this.panel1.Controls.Add(this.utbAutoRestartCntlEnableTime);
            // usAutoRestartCntlDisableTime
            this.usAutoRestartCntlDisableTime.Name = "usAutoRestartCntlDisableTime";
            this.usAutoRestartCntlDisableTime.Location = new System.Drawing.Point(12, 670);
            this.usAutoRestartCntlDisableTime.Size = new System.Drawing.Size(300, 24);
            this.usAutoRestartCntlDisableTime.Text = "Disable Time [s]";
            this.panel1.Controls.Add(this.usAutoRestartCntlDisableTime);
            // utbAutoRestartCntlDisableTime
            this.utbAutoRestartCntlDisableTime.Name = "utbAutoRestartCntlDisableTime";
            this.utbAutoRestartCntlDisableTime.Location = new System.Drawing.Point(320, 670);
            this.utbAutoRestartCntlDisableTime.Size = new System.Drawing.Size(200, 24);
            this.utbAutoRestartCntlDisableTime.TabIndex = 18;
            this.panel1.Controls.Add(this.utbAutoRestartCntlDisableTime);
            // usAutoRestartDelayTime
            this.usAutoRestartDelayTime.Name = "usAutoRestartDelayTime";
            this.usAutoRestartDelayTime.Location = new System.Drawing.Point(12, 698);
            this.usAutoRestartDelayTime.Size = new System.Drawing.Size(300, 24);
            this.usAutoRestartDelayTime.Text = "Time Delay [s]";
            this.panel1.Controls.Add(this.usAutoRestartDelayTime);
            // utbAutoRestartDelayTime
            this.utbAutoRestartDelayTime.Name = "utbAutoRestartDelayTime";
            this.utbAutoRestartDelayTime.Location = new System.Drawing.Point(320, 698);
            this.utbAutoRestartDelayTime.Size = new System.Drawing.Size(200, 24);
            this.utbAutoRestartDelayTime.TabIndex = 19;
            this.panel1.Controls.Add(this.utbAutoRestartDelayTime);
            // usTitleFault
            this.usTitleFault.Name = "usTitleFault";
            this.usTitleFault.Location = new System.Drawing.Point(6, 732);
            this.usTitleFault.Size = new System.Drawing.Size(628, 24);
            this.usTitleFault.Text = "Fault";
            this.panel1.Controls.Add(this.usTitleFault);
            // usRemoteResetEnable
            this.usRemoteResetEnable.Name = "usRemoteResetEnable";
            this.usRemoteResetEnable.Location = new System.Drawing.Point(12, 760);
            this.usRemoteResetEnable.Size = new System.Drawing.Size(300, 24);
            this.usRemoteResetEnable.Text = "Remote Reset";
            this.panel1.Controls.Add(this.usRemoteResetEnable);
            // cboRemoteResetEnable
            this.cboRemoteResetEnable.Name = "cboRemoteResetEnable";
            this.cboRemoteResetEnable.Location = new System.Drawing.Point(320, 760);
            this.cboRemoteResetEnable.Size = new System.Drawing.Size(200, 24);
            this.cboRemoteResetEnable.TabIndex = 20;
            this.panel1.Controls.Add(this.cboRemoteResetEnable);
            this.cboRemoteResetEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // usTitleInverter
            this.usTitleInverter.Name = "usTitleInverter";
            this.usTitleInverter.Location = new System.Drawing.Point(6, 794);
            this.usTitleInverter.Size = new System.Drawing.Size(628, 24);
            this.usTitleInverter.Text = "Inverter";
            this.panel1.Controls.Add(this.usTitleInverter);
            // usInverterSupport
            this.usInverterSupport.Name = "usInverterSupport";
            this.usInverterSupport.Location = new System.Drawing.Point(12, 822);
            this.usInverterSupport.Size = new System.Drawing.Size(300, 24);
            this.usInverterSupport.Text = "Inverter Support";
            this.panel1.Controls.Add(this.usInverterSupport);
            // cboInverterSupport
            this.cboInverterSupport.Name = "cboInverterSupport";
            this.cboInverterSupport.Location = new System.Drawing.Point(320, 822);
            this.cboInverterSupport.Size = new System.Drawing.Size(200, 24);
            this.cboInverterSupport.TabIndex = 21;
            this.panel1.Controls.Add(this.cboInverterSupport);
            this.cboInverterSupport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // usInverterSelectButton
            this.usInverterSelectButton.Name = "usInverterSelectButton";
            this.usInverterSelectButton.Location = new System.Drawing.Point(12, 850);
            this.usInverterSelectButton.Size = new System.Drawing.Size(300, 24);
            this.usInverterSelectButton.Text = "Select Button";
            this.panel1.Controls.Add(this.usInverterSelectButton);
            // cboInverterSelectButton
            this.cboInverterSelectButton.Name = "cboInverterSelectButton";
            this.cboInverterSelectButton.Location = new System.Drawing.Point(320, 850);
            this.cboInverterSelectButton.Size = new System.Drawing.Size(200, 24);
            this.cboInverterSelectButton.TabIndex = 22;
            this.panel1.Controls.Add(this.cboInverterSelectButton);
            this.cboInverterSelectButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // usInverterAutoBypass
            this.usInverterAutoBypass.Name = "usInverterAutoBypass";
            this.usInverterAutoBypass.Location = new System.Drawing.Point(12, 878);
            this.usInverterAutoBypass.Size = new System.Drawing.Size(300, 24);
            this.usInverterAutoBypass.Text = "Auto Bypass";
            this.panel1.Controls.Add(this.usInverterAutoBypass);
            // cboInverterAutoBypass
            this.cboInverterAutoBypass.Name = "cboInverterAutoBypass";
            this.cboInverterAutoBypass.Location = new System.Drawing.Point(320, 878);
            this.cboInverterAutoBypass.Size = new System.Drawing.Size(200, 24);
            this.cboInverterAutoBypass.TabIndex = 23;
            this.panel1.Controls.Add(this.cboInverterAutoBypass);
            this.cboInverterAutoBypass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // usInverterFaultEnable
            this.usInverterFaultEnable.Name = "usInverterFaultEnable";
            this.usInverterFaultEnable.Location = new System.Drawing.Point(12, 906);
            this.usInverterFaultEnable.Size = new System.Drawing.Size(300, 24);
            this.usInverterFaultEnable.Text = "Inverter Fault";
            this.panel1.Controls.Add(this.usInverterFaultEnable);
            // cboInverterFaultEnable
            this.cboInverterFaultEnable.Name = "cboInverterFaultEnable";
            this.cboInverterFaultEnable.Location = new System.Drawing.Point(320, 906);
            this.cboInverterFaultEnable.Size = new System.Drawing.Size(200, 24);
            this.cboInverterFaultEnable.TabIndex = 24;
            this.panel1.Controls.Add(this.cboInverterFaultEnable);
            this.cboInverterFaultEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // usInverterAlarmEnable
            this.usInverterAlarmEnable.Name = "usInverterAlarmEnable";
            this.usInverterAlarmEnable.Location = new System.Drawing.Point(12, 934);
            this.usInverterAlarmEnable.Size = new System.Drawing.Size(300, 24);
            this.usInverterAlarmEnable.Text = "Inverter Alarm";
            this.panel1.Controls.Add(this.usInverterAlarmEnable);
            // cboInverterAlarmEnable
            this.cboInverterAlarmEnable.Name = "cboInverterAlarmEnable";
            this.cboInverterAlarmEnable.Location = new System.Drawing.Point(320, 934);
            this.cboInverterAlarmEnable.Size = new System.Drawing.Size(200, 24);
            this.cboInverterAlarmEnable.TabIndex = 25;
            this.panel1.Controls.Add(this.cboInverterAlarmEnable);
            this.cboInverterAlarmEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // usTitlePermission
            this.usTitlePermission.Name = "usTitlePermission";
            this.usTitlePermission.Location = new System.Drawing.Point(6, 968);
            this.usTitlePermission.Size = new System.Drawing.Size(628, 24);
            this.usTitlePermission.Text = "Local / Remote Command Permission";
            this.panel1.Controls.Add(this.usTitlePermission);
            // usMcc
            this.usMcc.Name = "usMcc";
            this.usMcc.Location = new System.Drawing.Point(12, 996);
            this.usMcc.Size = new System.Drawing.Size(56, 48);
            this.usMcc.Text = "MCC";
            this.panel1.Controls.Add(this.usMcc);
            // usLop
            this.usLop.Name = "usLop";
            this.usLop.Location = new System.Drawing.Point(72, 996);
            this.usLop.Size = new System.Drawing.Size(56, 48);
            this.usLop.Text = "LOP";
            this.panel1.Controls.Add(this.usLop);
            // usColDI
            this.usColDI.Name = "usColDI";
            this.usColDI.Location = new System.Drawing.Point(134, 996);
            this.usColDI.Size = new System.Drawing.Size(94, 22);
            this.usColDI.Text = "DI";
            this.panel1.Controls.Add(this.usColDI);
            // usDIStart
            this.usDIStart.Name = "usDIStart";
            this.usDIStart.Location = new System.Drawing.Point(134, 1022);
            this.usDIStart.Size = new System.Drawing.Size(46, 22);
            this.usDIStart.Text = "Start";
            this.panel1.Controls.Add(this.usDIStart);
            // usDIStop
            this.usDIStop.Name = "usDIStop";
            this.usDIStop.Location = new System.Drawing.Point(182, 1022);
            this.usDIStop.Size = new System.Drawing.Size(46, 22);
            this.usDIStop.Text = "Stop";
            this.panel1.Controls.Add(this.usDIStop);
            // usColHMI1
            this.usColHMI1.Name = "usColHMI1";
            this.usColHMI1.Location = new System.Drawing.Point(232, 996);
            this.usColHMI1.Size = new System.Drawing.Size(94, 22);
            this.usColHMI1.Text = "HMI1";
            this.panel1.Controls.Add(this.usColHMI1);
            // usHMI1Start
            this.usHMI1Start.Name = "usHMI1Start";
            this.usHMI1Start.Location = new System.Drawing.Point(232, 1022);
            this.usHMI1Start.Size = new System.Drawing.Size(46, 22);
            this.usHMI1Start.Text = "Start";
            this.panel1.Controls.Add(this.usHMI1Start);
            // usHMI1Stop
            this.usHMI1Stop.Name = "usHMI1Stop";
            this.usHMI1Stop.Location = new System.Drawing.Point(280, 1022);
            this.usHMI1Stop.Size = new System.Drawing.Size(46, 22);
            this.usHMI1Stop.Text = "Stop";
            this.panel1.Controls.Add(this.usHMI1Stop);
            // usColHMI2
            this.usColHMI2.Name = "usColHMI2";
            this.usColHMI2.Location = new System.Drawing.Point(330, 996);
            this.usColHMI2.Size = new System.Drawing.Size(94, 22);
            this.usColHMI2.Text = "HMI2";
            this.panel1.Controls.Add(this.usColHMI2);
            // usHMI2Start
            this.usHMI2Start.Name = "usHMI2Start";
            this.usHMI2Start.Location = new System.Drawing.Point(330, 1022);
            this.usHMI2Start.Size = new System.Drawing.Size(46, 22);
            this.usHMI2Start.Text = "Start";
            this.panel1.Controls.Add(this.usHMI2Start);
            // usHMI2Stop
            this.usHMI2Stop.Name = "usHMI2Stop";
            this.usHMI2Stop.Location = new System.Drawing.Point(378, 1022);
            this.usHMI2Stop.Size = new System.Drawing.Size(46, 22);
            this.usHMI2Stop.Text = "Stop";
            this.panel1.Controls.Add(this.usHMI2Stop);
            // usColLC
            this.usColLC.Name = "usColLC";
            this.usColLC.Location = new System.Drawing.Point(428, 996);
            this.usColLC.Size = new System.Drawing.Size(94, 22);
            this.usColLC.Text = "LC";
            this.panel1.Controls.Add(this.usColLC);
            // usLCStart
            this.usLCStart.Name = "usLCStart";
            this.usLCStart.Location = new System.Drawing.Point(428, 1022);
            this.usLCStart.Size = new System.Drawing.Size(46, 22);
            this.usLCStart.Text = "Start";
            this.panel1.Controls.Add(this.usLCStart);
            // usLCStop
            this.usLCStop.Name = "usLCStop";
            this.usLCStop.Location = new System.Drawing.Point(476, 1022);
            this.usLCStop.Size = new System.Drawing.Size(46, 22);
            this.usLCStop.Text = "Stop";
            this.panel1.Controls.Add(this.usLCStop);
            // usColNET
            this.usColNET.Name = "usColNET";
            this.usColNET.Location = new System.Drawing.Point(526, 996);
            this.usColNET.Size = new System.Drawing.Size(94, 22);
            this.usColNET.Text = "NET";
            this.panel1.Controls.Add(this.usColNET);
            // usNETStart
            this.usNETStart.Name = "usNETStart";
            this.usNETStart.Location = new System.Drawing.Point(526, 1022);
            this.usNETStart.Size = new System.Drawing.Size(46, 22);
            this.usNETStart.Text = "Start";
            this.panel1.Controls.Add(this.usNETStart);
            // usNETStop
            this.usNETStop.Name = "usNETStop";
            this.usNETStop.Location = new System.Drawing.Point(574, 1022);
            this.usNETStop.Size = new System.Drawing.Size(46, 22);
            this.usNETStop.Text = "Stop";
            this.panel1.Controls.Add(this.usNETStop);
            // usMcc1Local
            this.usMcc1Local.Name = "usMcc1Local";
            this.usMcc1Local.Location = new System.Drawing.Point(12, 1048);
            this.usMcc1Local.Size = new System.Drawing.Size(56, 24);
            this.usMcc1Local.Text = "Local";
            this.panel1.Controls.Add(this.usMcc1Local);
            // usLop1Local
            this.usLop1Local.Name = "usLop1Local";
            this.usLop1Local.Location = new System.Drawing.Point(72, 1048);
            this.usLop1Local.Size = new System.Drawing.Size(56, 24);
            this.usLop1Local.Text = "Local";
            this.panel1.Controls.Add(this.usLop1Local);
            // cboLoLo_StartDI
            this.cboLoLo_StartDI.Name = "cboLoLo_StartDI";
            this.cboLoLo_StartDI.Location = new System.Drawing.Point(134, 1048);
            this.cboLoLo_StartDI.Size = new System.Drawing.Size(46, 24);
            this.cboLoLo_StartDI.TabIndex = 26;
            this.panel1.Controls.Add(this.cboLoLo_StartDI);
            // cboLoLo_StopDI
            this.cboLoLo_StopDI.Name = "cboLoLo_StopDI";
            this.cboLoLo_StopDI.Location = new System.Drawing.Point(182, 1048);
            this.cboLoLo_StopDI.Size = new System.Drawing.Size(46, 24);
            this.cboLoLo_StopDI.TabIndex = 27;
            this.panel1.Controls.Add(this.cboLoLo_StopDI);
            // cboLoLo_StartHMI1
            this.cboLoLo_StartHMI1.Name = "cboLoLo_StartHMI1";
            this.cboLoLo_StartHMI1.Location = new System.Drawing.Point(232, 1048);
            this.cboLoLo_StartHMI1.Size = new System.Drawing.Size(46, 24);
            this.cboLoLo_StartHMI1.TabIndex = 28;
            this.panel1.Controls.Add(this.cboLoLo_StartHMI1);
            // cboLoLo_StopHMI1
            this.cboLoLo_StopHMI1.Name = "cboLoLo_StopHMI1";
            this.cboLoLo_StopHMI1.Location = new System.Drawing.Point(280, 1048);
            this.cboLoLo_StopHMI1.Size = new System.Drawing.Size(46, 24);
            this.cboLoLo_StopHMI1.TabIndex = 29;
            this.panel1.Controls.Add(this.cboLoLo_StopHMI1);
            // cboLoLo_StartHMI2
            this.cboLoLo_StartHMI2.Name = "cboLoLo_StartHMI2";
            this.cboLoLo_StartHMI2.Location = new System.Drawing.Point(330, 1048);
            this.cboLoLo_StartHMI2.Size = new System.Drawing.Size(46, 24);
            this.cboLoLo_StartHMI2.TabIndex = 30;
            this.panel1.Controls.Add(this.cboLoLo_StartHMI2);
            // cboLoLo_StopHMI2
            this.cboLoLo_StopHMI2.Name = "cboLoLo_StopHMI2";
            this.cboLoLo_StopHMI2.Location = new System.Drawing.Point(378, 1048);
            this.cboLoLo_StopHMI2.Size = new System.Drawing.Size(46, 24);
            this.cboLoLo_StopHMI2.TabIndex = 31;
            this.panel1.Controls.Add(this.cboLoLo_StopHMI2);
            // cboLoLo_StartLC
            this.cboLoLo_StartLC.Name = "cboLoLo_StartLC";
            this.cboLoLo_StartLC.Location = new System.Drawing.Point(428, 1048);
            this.cboLoLo_StartLC.Size = new System.Drawing.Size(46, 24);
            this.cboLoLo_StartLC.TabIndex = 32;
            this.panel1.Controls.Add(this.cboLoLo_StartLC);
            // cboLoLo_StopLC
            this.cboLoLo_StopLC.Name = "cboLoLo_StopLC";
            this.cboLoLo_StopLC.Location = new System.Drawing.Point(476, 1048);
            this.cboLoLo_StopLC.Size = new System.Drawing.Size(46, 24);
            this.cboLoLo_StopLC.TabIndex = 33;
            this.panel1.Controls.Add(this.cboLoLo_StopLC);
            // cboLoLo_StartNET
            this.cboLoLo_StartNET.Name = "cboLoLo_StartNET";
            this.cboLoLo_StartNET.Location = new System.Drawing.Point(526, 1048);
            this.cboLoLo_StartNET.Size = new System.Drawing.Size(46, 24);
            this.cboLoLo_StartNET.TabIndex = 34;
            this.panel1.Controls.Add(this.cboLoLo_StartNET);
            // cboLoLo_StopNET
            this.cboLoLo_StopNET.Name = "cboLoLo_StopNET";
            this.cboLoLo_StopNET.Location = new System.Drawing.Point(574, 1048);
            this.cboLoLo_StopNET.Size = new System.Drawing.Size(46, 24);
            this.cboLoLo_StopNET.TabIndex = 35;
            this.panel1.Controls.Add(this.cboLoLo_StopNET);
            // usMcc2Local
            this.usMcc2Local.Name = "usMcc2Local";
            this.usMcc2Local.Location = new System.Drawing.Point(12, 1076);
            this.usMcc2Local.Size = new System.Drawing.Size(56, 24);
            this.usMcc2Local.Text = "Local";
            this.panel1.Controls.Add(this.usMcc2Local);
            // usLop2Remote
            this.usLop2Remote.Name = "usLop2Remote";
            this.usLop2Remote.Location = new System.Drawing.Point(72, 1076);
            this.usLop2Remote.Size = new System.Drawing.Size(56, 24);
            this.usLop2Remote.Text = "Remote";
            this.panel1.Controls.Add(this.usLop2Remote);
            // cboLoRe_StartDI
            this.cboLoRe_StartDI.Name = "cboLoRe_StartDI";
            this.cboLoRe_StartDI.Location = new System.Drawing.Point(134, 1076);
            this.cboLoRe_StartDI.Size = new System.Drawing.Size(46, 24);
            this.cboLoRe_StartDI.TabIndex = 36;
            this.panel1.Controls.Add(this.cboLoRe_StartDI);
            // cboLoRe_StopDI
            this.cboLoRe_StopDI.Name = "cboLoRe_StopDI";
            this.cboLoRe_StopDI.Location = new System.Drawing.Point(182, 1076);
            this.cboLoRe_StopDI.Size = new System.Drawing.Size(46, 24);
            this.cboLoRe_StopDI.TabIndex = 37;
            this.panel1.Controls.Add(this.cboLoRe_StopDI);
            // cboLoRe_StartHMI1
            this.cboLoRe_StartHMI1.Name = "cboLoRe_StartHMI1";
            this.cboLoRe_StartHMI1.Location = new System.Drawing.Point(232, 1076);
            this.cboLoRe_StartHMI1.Size = new System.Drawing.Size(46, 24);
            this.cboLoRe_StartHMI1.TabIndex = 38;
            this.panel1.Controls.Add(this.cboLoRe_StartHMI1);
            // cboLoRe_StopHMI1
            this.cboLoRe_StopHMI1.Name = "cboLoRe_StopHMI1";
            this.cboLoRe_StopHMI1.Location = new System.Drawing.Point(280, 1076);
            this.cboLoRe_StopHMI1.Size = new System.Drawing.Size(46, 24);
            this.cboLoRe_StopHMI1.TabIndex = 39;
            this.panel1.Controls.Add(this.cboLoRe_StopHMI1);
            // cboLoRe_StartHMI2
            this.cboLoRe_StartHMI2.Name = "cboLoRe_StartHMI2";
            this.cboLoRe_StartHMI2.Location = new System.Drawing.Point(330, 1076);
            this.cboLoRe_StartHMI2.Size = new System.Drawing.Size(46, 24);
            this.cboLoRe_StartHMI2.TabIndex = 40;
            this.panel1.Controls.Add(this.cboLoRe_StartHMI2);
            // cboLoRe_StopHMI2
            this.cboLoRe_StopHMI2.Name = "cboLoRe_StopHMI2";
            this.cboLoRe_StopHMI2.Location = new System.Drawing.Point(378, 1076);
            this.cboLoRe_StopHMI2.Size = new System.Drawing.Size(46, 24);
            this.cboLoRe_StopHMI2.TabIndex = 41;
            this.panel1.Controls.Add(this.cboLoRe_StopHMI2);
            // cboLoRe_StartLC
            this.cboLoRe_StartLC.Name = "cboLoRe_StartLC";
            this.cboLoRe_StartLC.Location = new System.Drawing.Point(428, 1076);
            this.cboLoRe_StartLC.Size = new System.Drawing.Size(46, 24);
            this.cboLoRe_StartLC.TabIndex = 42;
            this.panel1.Controls.Add(this.cboLoRe_StartLC);
            // cboLoRe_StopLC
            this.cboLoRe_StopLC.Name = "cboLoRe_StopLC";
            this.cboLoRe_StopLC.Location = new System.Drawing.Point(476, 1076);
            this.cboLoRe_StopLC.Size = new System.Drawing.Size(46, 24);
            this.cboLoRe_StopLC.TabIndex = 43;
            this.panel1.Controls.Add(this.cboLoRe_StopLC);
            // cboLoRe_StartNET
            this.cboLoRe_StartNET.Name = "cboLoRe_StartNET";
            this.cboLoRe_StartNET.Location = new System.Drawing.Point(526, 1076);
            this.cboLoRe_StartNET.Size = new System.Drawing.Size(46, 24);
            this.cboLoRe_StartNET.TabIndex = 44;
            this.panel1.Controls.Add(this.cboLoRe_StartNET);
            // cboLoRe_StopNET
            this.cboLoRe_StopNET.Name = "cboLoRe_StopNET";
            this.cboLoRe_StopNET.Location = new System.Drawing.Point(574, 1076);
            this.cboLoRe_StopNET.Size = new System.Drawing.Size(46, 24);
            this.cboLoRe_StopNET.TabIndex = 45;
            this.panel1.Controls.Add(this.cboLoRe_StopNET);
            // usMcc3Remote
            this.usMcc3Remote.Name = "usMcc3Remote";
            this.usMcc3Remote.Location = new System.Drawing.Point(12, 1104);
            this.usMcc3Remote.Size = new System.Drawing.Size(56, 24);
            this.usMcc3Remote.Text = "Remote";
            this.panel1.Controls.Add(this.usMcc3Remote);
            // usLop3Local
            this.usLop3Local.Name = "usLop3Local";
            this.usLop3Local.Location = new System.Drawing.Point(72, 1104);
            this.usLop3Local.Size = new System.Drawing.Size(56, 24);
            this.usLop3Local.Text = "Local";
            this.panel1.Controls.Add(this.usLop3Local);
            // cboReLo_StartDI
            this.cboReLo_StartDI.Name = "cboReLo_StartDI";
            this.cboReLo_StartDI.Location = new System.Drawing.Point(134, 1104);
            this.cboReLo_StartDI.Size = new System.Drawing.Size(46, 24);
            this.cboReLo_StartDI.TabIndex = 46;
            this.panel1.Controls.Add(this.cboReLo_StartDI);
            // cboReLo_StopDI
            this.cboReLo_StopDI.Name = "cboReLo_StopDI";
            this.cboReLo_StopDI.Location = new System.Drawing.Point(182, 1104);
            this.cboReLo_StopDI.Size = new System.Drawing.Size(46, 24);
            this.cboReLo_StopDI.TabIndex = 47;
            this.panel1.Controls.Add(this.cboReLo_StopDI);
            // cboReLo_StartHMI1
            this.cboReLo_StartHMI1.Name = "cboReLo_StartHMI1";
            this.cboReLo_StartHMI1.Location = new System.Drawing.Point(232, 1104);
            this.cboReLo_StartHMI1.Size = new System.Drawing.Size(46, 24);
            this.cboReLo_StartHMI1.TabIndex = 48;
            this.panel1.Controls.Add(this.cboReLo_StartHMI1);
            // cboReLo_StopHMI1
            this.cboReLo_StopHMI1.Name = "cboReLo_StopHMI1";
            this.cboReLo_StopHMI1.Location = new System.Drawing.Point(280, 1104);
            this.cboReLo_StopHMI1.Size = new System.Drawing.Size(46, 24);
            this.cboReLo_StopHMI1.TabIndex = 49;
            this.panel1.Controls.Add(this.cboReLo_StopHMI1);
            // cboReLo_StartHMI2
            this.cboReLo_StartHMI2.Name = "cboReLo_StartHMI2";
            this.cboReLo_StartHMI2.Location = new System.Drawing.Point(330, 1104);
            this.cboReLo_StartHMI2.Size = new System.Drawing.Size(46, 24);
            this.cboReLo_StartHMI2.TabIndex = 50;
            this.panel1.Controls.Add(this.cboReLo_StartHMI2);
            // cboReLo_StopHMI2
            this.cboReLo_StopHMI2.Name = "cboReLo_StopHMI2";
            this.cboReLo_StopHMI2.Location = new System.Drawing.Point(378, 1104);
            this.cboReLo_StopHMI2.Size = new System.Drawing.Size(46, 24);
            this.cboReLo_StopHMI2.TabIndex = 51;
            this.panel1.Controls.Add(this.cboReLo_StopHMI2);
            // cboReLo_StartLC
            this.cboReLo_StartLC.Name = "cboReLo_StartLC";
            this.cboReLo_StartLC.Location = new System.Drawing.Point(428, 1104);
            this.cboReLo_StartLC.Size = new System.Drawing.Size(46, 24);
            this.cboReLo_StartLC.TabIndex = 52;
            this.panel1.Controls.Add(this.cboReLo_StartLC);
            // cboReLo_StopLC
            this.cboReLo_StopLC.Name = "cboReLo_StopLC";
            this.cboReLo_StopLC.Location = new System.Drawing.Point(476, 1104);
            this.cboReLo_StopLC.Size = new System.Drawing.Size(46, 24);
            this.cboReLo_StopLC.TabIndex = 53;
            this.panel1.Controls.Add(this.cboReLo_StopLC);
            // cboReLo_StartNET
            this.cboReLo_StartNET.Name = "cboReLo_StartNET";
            this.cboReLo_StartNET.Location = new System.Drawing.Point(526, 1104);
            this.cboReLo_StartNET.Size = new System.Drawing.Size(46, 24);
            this.cboReLo_StartNET.TabIndex = 54;
            this.panel1.Controls.Add(this.cboReLo_StartNET);
            // cboReLo_StopNET
            this.cboReLo_StopNET.Name = "cboReLo_StopNET";
            this.cboReLo_StopNET.Location = new System.Drawing.Point(574, 1104);
            this.cboReLo_StopNET.Size = new System.Drawing.Size(46, 24);
            this.cboReLo_StopNET.TabIndex = 55;
            this.panel1.Controls.Add(this.cboReLo_StopNET);
            // usMcc4Remote
            this.usMcc4Remote.Name = "usMcc4Remote";
            this.usMcc4Remote.Location = new System.Drawing.Point(12, 1132);
            this.usMcc4Remote.Size = new System.Drawing.Size(56, 24);
            this.usMcc4Remote.Text = "Remote";
            this.panel1.Controls.Add(this.usMcc4Remote);
            // usLop4Remote
            this.usLop4Remote.Name = "usLop4Remote";
            this.usLop4Remote.Location = new System.Drawing.Point(72, 1132);
            this.usLop4Remote.Size = new System.Drawing.Size(56, 24);
            this.usLop4Remote.Text = "Remote";
            this.panel1.Controls.Add(this.usLop4Remote);
            // cboReRe_StartDI
            this.cboReRe_StartDI.Name = "cboReRe_StartDI";
            this.cboReRe_StartDI.Location = new System.Drawing.Point(134, 1132);
            this.cboReRe_StartDI.Size = new System.Drawing.Size(46, 24);
            this.cboReRe_StartDI.TabIndex = 56;
            this.panel1.Controls.Add(this.cboReRe_StartDI);
            // cboReRe_StopDI
            this.cboReRe_StopDI.Name = "cboReRe_StopDI";
            this.cboReRe_StopDI.Location = new System.Drawing.Point(182, 1132);
            this.cboReRe_StopDI.Size = new System.Drawing.Size(46, 24);
            this.cboReRe_StopDI.TabIndex = 57;
            this.panel1.Controls.Add(this.cboReRe_StopDI);
            // cboReRe_StartHMI1
            this.cboReRe_StartHMI1.Name = "cboReRe_StartHMI1";
            this.cboReRe_StartHMI1.Location = new System.Drawing.Point(232, 1132);
            this.cboReRe_StartHMI1.Size = new System.Drawing.Size(46, 24);
            this.cboReRe_StartHMI1.TabIndex = 58;
            this.panel1.Controls.Add(this.cboReRe_StartHMI1);
            // cboReRe_StopHMI1
            this.cboReRe_StopHMI1.Name = "cboReRe_StopHMI1";
            this.cboReRe_StopHMI1.Location = new System.Drawing.Point(280, 1132);
            this.cboReRe_StopHMI1.Size = new System.Drawing.Size(46, 24);
            this.cboReRe_StopHMI1.TabIndex = 59;
            this.panel1.Controls.Add(this.cboReRe_StopHMI1);
            // cboReRe_StartHMI2
            this.cboReRe_StartHMI2.Name = "cboReRe_StartHMI2";
            this.cboReRe_StartHMI2.Location = new System.Drawing.Point(330, 1132);
            this.cboReRe_StartHMI2.Size = new System.Drawing.Size(46, 24);
            this.cboReRe_StartHMI2.TabIndex = 60;
            this.panel1.Controls.Add(this.cboReRe_StartHMI2);
            // cboReRe_StopHMI2
            this.cboReRe_StopHMI2.Name = "cboReRe_StopHMI2";
            this.cboReRe_StopHMI2.Location = new System.Drawing.Point(378, 1132);
            this.cboReRe_StopHMI2.Size = new System.Drawing.Size(46, 24);
            this.cboReRe_StopHMI2.TabIndex = 61;
            this.panel1.Controls.Add(this.cboReRe_StopHMI2);
            // cboReRe_StartLC
            this.cboReRe_StartLC.Name = "cboReRe_StartLC";
            this.cboReRe_StartLC.Location = new System.Drawing.Point(428, 1132);
            this.cboReRe_StartLC.Size = new System.Drawing.Size(46, 24);
            this.cboReRe_StartLC.TabIndex = 62;
            this.panel1.Controls.Add(this.cboReRe_StartLC);
            // cboReRe_StopLC
            this.cboReRe_StopLC.Name = "cboReRe_StopLC";
            this.cboReRe_StopLC.Location = new System.Drawing.Point(476, 1132);
            this.cboReRe_StopLC.Size = new System.Drawing.Size(46, 24);
            this.cboReRe_StopLC.TabIndex = 63;
            this.panel1.Controls.Add(this.cboReRe_StopLC);
            // cboReRe_StartNET
            this.cboReRe_StartNET.Name = "cboReRe_StartNET";
            this.cboReRe_StartNET.Location = new System.Drawing.Point(526, 1132);
            this.cboReRe_StartNET.Size = new System.Drawing.Size(46, 24);
            this.cboReRe_StartNET.TabIndex = 64;
            this.panel1.Controls.Add(this.cboReRe_StartNET);
            // cboReRe_StopNET
            this.cboReRe_StopNET.Name = "cboReRe_StopNET";
            this.cboReRe_StopNET.Location = new System.Drawing.Point(574, 1132);
            this.cboReRe_StopNET.Size = new System.Drawing.Size(46, 24);
            this.cboReRe_StopNET.TabIndex = 65;
            this.panel1.Controls.Add(this.cboReRe_StopNET);
            // usTitleVariable
            this.usTitleVariable.Name = "usTitleVariable";
            this.usTitleVariable.Location = new System.Drawing.Point(6, 1166);
            this.usTitleVariable.Size = new System.Drawing.Size(628, 24);
            this.usTitleVariable.Text = "User Defined Timer";
            this.panel1.Controls.Add(this.usTitleVariable);
            // usVariable0
            this.usVariable0.Name = "usVariable0";
            this.usVariable0.Location = new System.Drawing.Point(12, 1194);
            this.usVariable0.Size = new System.Drawing.Size(300, 24);
            this.usVariable0.Text = "Timer 1";
            this.panel1.Controls.Add(this.usVariable0);
            // utbVariable0
            this.utbVariable0.Name = "utbVariable0";
            this.utbVariable0.Location = new System.Drawing.Point(320, 1194);
            this.utbVariable0.Size = new System.Drawing.Size(200, 24);
            this.utbVariable0.TabIndex = 66;
            this.panel1.Controls.Add(this.utbVariable0);
            // usVariable1
            this.usVariable1.Name = "usVariable1";
            this.usVariable1.Location = new System.Drawing.Point(12, 1222);
            this.usVariable1.Size = new System.Drawing.Size(300, 24);
            this.usVariable1.Text = "Timer 2";
            this.panel1.Controls.Add(this.usVariable1);
            // utbVariable1
            this.utbVariable1.Name = "utbVariable1";
            this.utbVariable1.Location = new System.Drawing.Point(320, 1222);
            this.utbVariable1.Size = new System.Drawing.Size(200, 24);
            this.utbVariable1.TabIndex = 67;
            this.panel1.Controls.Add(this.utbVariable1);
            // usVariable2
            this.usVariable2.Name = "usVariable2";
            this.usVariable2.Location = new System.Drawing.Point(12, 1250);
            this.usVariable2.Size = new System.Drawing.Size(300, 24);
            this.usVariable2.Text = "Timer 3";
            this.panel1.Controls.Add(this.usVariable2);
            // utbVariable2
            this.utbVariable2.Name = "utbVariable2";
            this.utbVariable2.Location = new System.Drawing.Point(320, 1250);
            this.utbVariable2.Size = new System.Drawing.Size(200, 24);
            this.utbVariable2.TabIndex = 68;
            this.panel1.Controls.Add(this.utbVariable2);
            // usVariable3
            this.usVariable3.Name = "usVariable3";
            this.usVariable3.Location = new System.Drawing.Point(12, 1278);
            this.usVariable3.Size = new System.Drawing.Size(300, 24);
            this.usVariable3.Text = "Timer 4";
            this.panel1.Controls.Add(this.usVariable3);
            // utbVariable3
            this.utbVariable3.Name = "utbVariable3";
            this.utbVariable3.Location = new System.Drawing.Point(320, 1278);
            this.utbVariable3.Size = new System.Drawing.Size(200, 24);
            this.utbVariable3.TabIndex = 69;
            this.panel1.Controls.Add(this.utbVariable3);
            // usVariable4
            this.usVariable4.Name = "usVariable4";
            this.usVariable4.Location = new System.Drawing.Point(12, 1306);
            this.usVariable4.Size = new System.Drawing.Size(300, 24);
            this.usVariable4.Text = "Timer 5";
            this.panel1.Controls.Add(this.usVariable4);
            // utbVariable4
            this.utbVariable4.Name = "utbVariable4";
            this.utbVariable4.Location = new System.Drawing.Point(320, 1306);
            this.utbVariable4.Size = new System.Drawing.Size(200, 24);
            this.utbVariable4.TabIndex = 70;
            this.panel1.Controls.Add(this.utbVariable4);
            // usVariable5
            this.usVariable5.Name = "usVariable5";
            this.usVariable5.Location = new System.Drawing.Point(12, 1334);
            this.usVariable5.Size = new System.Drawing.Size(300, 24);
            this.usVariable5.Text = "Timer 6";
            this.panel1.Controls.Add(this.usVariable5);
            // utbVariable5
            this.utbVariable5.Name = "utbVariable5";
            this.utbVariable5.Location = new System.Drawing.Point(320, 1334);
            this.utbVariable5.Size = new System.Drawing.Size(200, 24);
            this.utbVariable5.TabIndex = 71;
            this.panel1.Controls.Add(this.utbVariable5);
            // usVariable6
            this.usVariable6.Name = "usVariable6";
            this.usVariable6.Location = new System.Drawing.Point(12, 1362);
            this.usVariable6.Size = new System.Drawing.Size(300, 24);
            this.usVariable6.Text = "Timer 7";
            this.panel1.Controls.Add(this.usVariable6);
            // utbVariable6
            this.utbVariable6.Name = "utbVariable6";
            this.utbVariable6.Location = new System.Drawing.Point(320, 1362);
            this.utbVariable6.Size = new System.Drawing.Size(200, 24);
            this.utbVariable6.TabIndex = 72;
            this.panel1.Controls.Add(this.utbVariable6);
            // usVariable7
            this.usVariable7.Name = "usVariable7";
            this.usVariable7.Location = new System.Drawing.Point(12, 1390);
            this.usVariable7.Size = new System.Drawing.Size(300, 24);
            this.usVariable7.Text = "Timer 8";
            this.panel1.Controls.Add(this.usVariable7);
            // utbVariable7
            this.utbVariable7.Name = "utbVariable7";
            this.utbVariable7.Location = new System.Drawing.Point(320, 1390);
            this.utbVariable7.Size = new System.Drawing.Size(200, 24);
            this.utbVariable7.TabIndex = 73;
            this.panel1.Controls.Add(this.utbVariable7);
            // usVariable8
            this.usVariable8.Name = "usVariable8";
            this.usVariable8.Location = new System.Drawing.Point(12, 1418);
            this.usVariable8.Size = new System.Drawing.Size(300, 24);
            this.usVariable8.Text = "Timer 9";
            this.panel1.Controls.Add(this.usVariable8);
            // utbVariable8
            this.utbVariable8.Name = "utbVariable8";
            this.utbVariable8.Location = new System.Drawing.Point(320, 1418);
            this.utbVariable8.Size = new System.Drawing.Size(200, 24);
            this.utbVariable8.TabIndex = 74;
            this.panel1.Controls.Add(this.utbVariable8);
            // usVariable9
            this.usVariable9.Name = "usVariable9";
            this.usVariable9.Location = new System.Drawing.Point(12, 1446);
            this.usVariable9.Size = new System.Drawing.Size(300, 24);
            this.usVariable9.Text = "Timer 10";
            this.panel1.Controls.Add(this.usVariable9);
            // utbVariable9
            this.utbVariable9.Name = "utbVariable9";
            this.utbVariable9.Location = new System.Drawing.Point(320, 1446);
            this.utbVariable9.Size = new System.Drawing.Size(200, 24);
            this.utbVariable9.TabIndex = 75;
            this.panel1.Controls.Add(this.utbVariable9);
            this.cboStarterFunc.SelectedIndexChanged += new System.EventHandler(this.cboStarterFunc_SelectedIndexChanged);
            // panel1
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // UnitMotorCtrlSubviewLCNew
            this.Controls.Add(this.panel1);
            this.Name = "UnitMotorCtrlSubviewLCNew";
            this.Size = new System.Drawing.Size(640, 1482);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
