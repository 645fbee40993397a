/*
 * Binds the widgets of the motor-control setup subview to the matching parameters on _viewSource
 * during initialization. InitializeBinding first fills each combo box with the values of an enum
 * and a display-text lambda. It then binds the unit-ID header, the input controls and finally the
 * caption labels through BizBinding. Input controls share three ExpressionPair lists that map a
 * control property (Text, SelectedValue or Checked, plus BackColor) onto a parameter property.
 * Labels get a list with only the BackColor pair, so each caption's colour follows the same
 * parameter as its input. Text boxes carry a value provider, combo boxes pass null, and the twenty
 * command-permission toggles share one provider built from this class's parse and format methods.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Unit.Setup
{
	public partial class UnitMotorCtrlSubviewLC : UserControl, IView<StuffUnitMotorControlSetup, UnitMotorCtrlWatch>
	{
		#region Methods

		/// <summary>
		/// Every step dereferences a control field or reads a _viewSource property, so this must
		/// run after the designer has created the controls and after _viewSource is assigned.
		/// </summary>
		private void InitializeBinding()
		{
			//起動器機能 lebels
			this._starterFunc = new Dictionary<StarterType, string>();
			// _starterFunc is reset to an empty dictionary just above, and unlike the other combo
			// boxes this one gets no enum list here. Its DisplayMember and ValueMember name the
			// Display and Value properties that its items must expose for SelectedValue to work.
			_ExtensionsView.InitializeNarrow(this.cboStarterFunc, 0.9f, null);
			this.cboStarterFunc.DisplayMember = "Display";
			this.cboStarterFunc.ValueMember = "Value";


			//緊急起動 yes/no
			this.cboEmergencyStartFunction.InitializeEnums<EnableState>(m => _EnumModbus.ToDisplayString(m));

			//起動伝達方式
			this.cboControlTransferMode.InitializeEnums<TransferMode>(m => m.ToDisplayString());
			// CtPosition and OnOffType show raw enum member names through ToString, while
			// TransferMode uses its ToDisplayString extension and EnableState goes through
			// _EnumModbus. Renaming an enum member therefore changes the visible text of these two
			// lists.
			this.cboCtPosition.InitializeEnums<CtPosition>(m => m.ToString());
			this.cboControlDirectTransition.InitializeEnums<OnOffType>(m => m.ToString());

			//モーター制御連動 P.190
			this.cboMotorControlBlocking.InitializeEnums<EnableState>(m => _EnumModbus.ToDisplayString(m));

			//起動制限機能
			this.cboLimitStartFunc.InitializeEnums<EnableState>(m => _EnumModbus.ToDisplayString(m));


			//起動ﾁｪｯｸ機能 P.191
			//紐づくパラメーターは「診断方式」
			this.cboStartCommandCheck.InitializeEnums<DiagnosticType>(m => m.ToDisplayString());
			// The run, stop and stop-check-back combos list the same DiagnosticType values as the
			// start check, and each is bound to its own parameter further down.
			this.cboRunCommandCheck.InitializeEnums<DiagnosticType>(m => m.ToDisplayString());
			this.cboStopCommandCheck.InitializeEnums<DiagnosticType>(m => m.ToDisplayString());
			this.cboStopCheckBack.InitializeEnums<DiagnosticType>(m => m.ToDisplayString());

			//自動再起動
			this.cboAutoRestartCntlFuncEnable.InitializeEnums<EnableState>(m => _EnumModbus.ToDisplayString(m));

			//異常リモートリセット
			this.cboRemoteResetEnable.InitializeEnums<EnableState>(m => _EnumModbus.ToDisplayString(m));

			//インバーター
			this.cboInverterSupport.InitializeEnums<EnableState>(m => _EnumModbus.ToDisplayString(m));
			// InverterSelector and, two lines down, InverterAlarmType list plain member names,
			// whereas InverterFaultType uses ToDisplayString.
			this.cboInverterSelectButton.InitializeEnums<InverterSelector>(m => m.ToString());
			this.cboInverterAutoBypass.InitializeEnums<EnableState>(m => _EnumModbus.ToDisplayString(m));
			this.cboInverterFaultEnable.InitializeEnums<InverterFaultType>(m => m.ToDisplayString());
			this.cboInverterAlarmEnable.InitializeEnums<InverterAlarmType>(m => m.ToString());

			// The unit header usTop is bound separately, through AddBindingsAlter, from its Text
			// to SubunitID's Parameter. It uses a format-based provider wrapped in SkipCompare and
			// the unit-ID caption constant instead of the shared pair lists below.
			BizBinding.AddBindingsAlter(this.usTop, this._viewSource.SubunitID, x => x.Text, x => x.Parameter,
				SkipCompare.From(new ProviderViaFormat(_ConstantsSetup.FORMAT_A2750, _ConstantsSetup.TEXT_ALL)),
				false, _ConstantsSetup.TEXT_UNIT_ID, -1, false);

			//■■■եbindings կ■■■
			var lpairUserTextBox = new List<ExpressionPair<UserTextBox>>();
			// Maps a text box's Text to the parameter value and its BackColor to the parameter's
			// BackColor. This list and the two below are reused by every control of their type, so
			// editing one entry changes all of those bindings. Only this Text pair passes true for
			// both flags.
			lpairUserTextBox.Add(new ExpressionPair<UserTextBox>(x => x.Text, x => x.Parameter, true, true));
			lpairUserTextBox.Add(new ExpressionPair<UserTextBox>(x => x.BackColor, x => x.BackColor, false, false));
			var lpairComboBox = new List<ExpressionPair<ComboBox>>();
			// Combo boxes bind SelectedValue, so a parameter value must equal one of the item
			// values loaded by InitializeEnums above. The items are loaded before this binding so
			// that a pushed value has an item to select.
			lpairComboBox.Add(new ExpressionPair<ComboBox>(x => x.SelectedValue, x => x.Parameter, true, false));
			lpairComboBox.Add(new ExpressionPair<ComboBox>(x => x.BackColor, x => x.BackColor, false, false));
			var lpairUserButtonToggle = new List<ExpressionPair<UserButtonToggle>>();
			// Toggle buttons bind their bool Checked state to the parameter, and the conversion
			// between the two goes through the shared provider p built from ParseUserButtonToggle
			// and FormatUserButtonToggle.
			lpairUserButtonToggle.Add(new ExpressionPair<UserButtonToggle>(x => x.Checked, x => x.Parameter, true, false));
			lpairUserButtonToggle.Add(new ExpressionPair<UserButtonToggle>(x => x.BackColor, x => x.BackColor, false, false));

			//起動器機能
			BizBinding.AddBindings(this.cboEmergencyStartFunction, this._viewSource.EmergencyStartFunction, lpairComboBox, null, false, null, -1);
			// Combo bindings pass null as the provider and rely on the item values for conversion.
			// Every input binding here passes the same false flag, null text and -1.
			BizBinding.AddBindings(this.cboStarterFunc, this._viewSource.StarterFunc, lpairComboBox, null, false, null, -1);
			BizBinding.AddBindings(this.cboControlTransferMode, this._viewSource.ControlTransferMode, lpairComboBox, null, false, null, -1);
			// Each numeric text box gets its own provider instance. The timeouts use
			// ProviderUshortExponent, with 0, 999, 1 here and 1, 9999, 1 for Step1Timeout, while
			// the end level uses ProviderUshort with 30 and 300.
			BizBinding.AddBindings(this.utbTransitionTimeout, this._viewSource.TransitionTimeout, lpairUserTextBox,
				new ProviderUshortExponent(0, 999, 1), false, null, -1);
			BizBinding.AddBindings(this.utbStep1Timeout, this._viewSource.Step1Timeout, lpairUserTextBox,
				new ProviderUshortExponent(1, 9999, 1), false, null, -1);
			BizBinding.AddBindings(this.utbStep1EndLevel, this._viewSource.Step1EndThreshold, lpairUserTextBox,
				new ProviderUshort(30, 300), false, null, -1);
			BizBinding.AddBindings(this.cboCtPosition, this._viewSource.CTSensingPosition, lpairComboBox, null, false, null, -1);
			BizBinding.AddBindings(this.cboControlDirectTransition, this._viewSource.ControlDirectTransition, lpairComboBox, null, false, null, -1);

			//モーター制御連動
			BizBinding.AddBindings(this.cboMotorControlBlocking, this._viewSource.MotorControlBlocking, lpairComboBox, null, false, null, -1);

			//ローカル・リモート指令権限設定
			var p = new ProviderViaMethod(
				ParseUserButtonToggle,
				FormatUserButtonToggle);
			// One provider instance p serves all twenty toggles. In place of the flag, caption and
			// -1 used elsewhere, this overload receives the string GetString builds from seven
			// labels: usTitlePermission, usMcc, usMcc2Local, usLop, usLop2Remote, then the source
			// column label (DI, HMI1, HMI2, LC or NET) and the Start or Stop row label.
			BizBinding.AddBindings(this.cboLoRe_StartDI, this._viewSource.LoRe_StartDI, lpairUserButtonToggle, p, GetString(
				this.usTitlePermission,
				this.usMcc,
				this.usMcc2Local,
				this.usLop,
				this.usLop2Remote,
				this.usColDI,
				this.usDIStart));
			BizBinding.AddBindings(this.cboLoRe_StopDI, this._viewSource.LoRe_StopDI, lpairUserButtonToggle, p, GetString(
				this.usTitlePermission,
				this.usMcc,
				this.usMcc2Local,
				this.usLop,
				this.usLop2Remote,
				this.usColDI,
				this.usDIStop));
			BizBinding.AddBindings(this.cboLoRe_StartHMI1, this._viewSource.LoRe_StartHMI1, lpairUserButtonToggle, p, GetString(
				this.usTitlePermission,
				this.usMcc,
				this.usMcc2Local,
				this.usLop,
				this.usLop2Remote,
				this.usColHMI1,
				this.usHMI1Start));
			BizBinding.AddBindings(this.cboLoRe_StopHMI1, this._viewSource.LoRe_StopHMI1, lpairUserButtonToggle, p, GetString(
				this.usTitlePermission,
				this.usMcc,
				this.usMcc2Local,
				this.usLop,
				this.usLop2Remote,
				this.usColHMI1,
				this.usHMI1Stop));
			BizBinding.AddBindings(this.cboLoRe_StartHMI2, this._viewSource.LoRe_StartHMI2, lpairUserButtonToggle, p, GetString(
				this.usTitlePermission,
				this.usMcc,
				this.usMcc2Local,
				this.usLop,
				this.usLop2Remote,
				this.usColHMI2,
				this.usHMI2Start));
			BizBinding.AddBindings(this.cboLoRe_StopHMI2, this._viewSource.LoRe_StopHMI2, lpairUserButtonToggle, p, GetString(
				this.usTitlePermission,
				this.usMcc,
				this.usMcc2Local,
				this.usLop,
				this.usLop2Remote,
				this.usColHMI2,
				this.usHMI2Stop));
			BizBinding.AddBindings(this.cboLoRe_StartLC, this._viewSource.LoRe_StartLC, lpairUserButtonToggle, p, GetString(
				this.usTitlePermission,
				this.usMcc,
				this.usMcc2Local,
				this.usLop,
				this.usLop2Remote,
				this.usColLC,
				this.usLCStart));
			BizBinding.AddBindings(this.cboLoRe_StopLC, this._viewSource.LoRe_StopLC, lpairUserButtonToggle, p, GetString(
				this.usTitlePermission,
				this.usMcc,
				this.usMcc2Local,
				this.usLop,
				this.usLop2Remote,
				this.usColLC,
				this.usLCStop));
			BizBinding.AddBindings(this.cboLoRe_StartNET, this._viewSource.LoRe_StartNET, lpairUserButtonToggle, p, GetString(
				this.usTitlePermission,
				this.usMcc,
				this.usMcc2Local,
				this.usLop,
				this.usLop2Remote,
				this.usColNET,
				this.usNETStart));
			BizBinding.AddBindings(this.cboLoRe_StopNET, this._viewSource.LoRe_StopNET, lpairUserButtonToggle, p, GetString(
				this.usTitlePermission,
				this.usMcc,
				this.usMcc2Local,
				this.usLop,
				this.usLop2Remote,
				this.usColNET,
				this.usNETStop));
			// The ReRe toggles repeat the ten-cell LoRe grid but pass usMcc4Remote and
			// usLop4Remote as the third and fifth labels. As a result, the two tables yield
			// different strings for the same column and row.
			BizBinding.AddBindings(this.cboReRe_StartDI, this._viewSource.ReRe_StartDI, lpairUserButtonToggle, p, GetString(
				this.usTitlePermission,
				this.usMcc,
				this.usMcc4Remote,
				this.usLop,
				this.usLop4Remote,
				this.usColDI,
				this.usDIStart));
			BizBinding.AddBindings(this.cboReRe_StopDI, this._viewSource.ReRe_StopDI, lpairUserButtonToggle, p, GetString(
				this.usTitlePermission,
				this.usMcc,
				this.usMcc4Remote,
				this.usLop,
				this.usLop4Remote,
				this.usColDI,
				this.usDIStop));
			BizBinding.AddBindings(this.cboReRe_StartHMI1, this._viewSource.ReRe_StartHMI1, lpairUserButtonToggle, p, GetString(
				this.usTitlePermission,
				this.usMcc,
				this.usMcc4Remote,
				this.usLop,
				this.usLop4Remote,
				this.usColHMI1,
				this.usHMI1Start));
			BizBinding.AddBindings(this.cboReRe_StopHMI1, this._viewSource.ReRe_StopHMI1, lpairUserButtonToggle, p, GetString(
				this.usTitlePermission,
				this.usMcc,
				this.usMcc4Remote,
				this.usLop,
				this.usLop4Remote,
				this.usColHMI1,
				this.usHMI1Stop));
			BizBinding.AddBindings(this.cboReRe_StartHMI2, this._viewSource.ReRe_StartHMI2, lpairUserButtonToggle, p, GetString(
				this.usTitlePermission,
				this.usMcc,
				this.usMcc4Remote,
				this.usLop,
				this.usLop4Remote,
				this.usColHMI2,
				this.usHMI2Start));
			BizBinding.AddBindings(this.cboReRe_StopHMI2, this._viewSource.ReRe_StopHMI2, lpairUserButtonToggle, p, GetString(
				this.usTitlePermission,
				this.usMcc,
				this.usMcc4Remote,
				this.usLop,
				this.usLop4Remote,
				this.usColHMI2,
				this.usHMI2Stop));
			BizBinding.AddBindings(this.cboReRe_StartLC, this._viewSource.ReRe_StartLC, lpairUserButtonToggle, p, GetString(
				this.usTitlePermission,
				this.usMcc,
				this.usMcc4Remote,
				this.usLop,
				this.usLop4Remote,
				this.usColLC,
				this.usLCStart));
			BizBinding.AddBindings(this.cboReRe_StopLC, this._viewSource.ReRe_StopLC, lpairUserButtonToggle, p, GetString(
				this.usTitlePermission,
				this.usMcc,
				this.usMcc4Remote,
				this.usLop,
				this.usLop4Remote,
				this.usColLC,
				this.usLCStop));
			BizBinding.AddBindings(this.cboReRe_StartNET, this._viewSource.ReRe_StartNET, lpairUserButtonToggle, p, GetString(
				this.usTitlePermission,
				this.usMcc,
				this.usMcc4Remote,
				this.usLop,
				this.usLop4Remote,
				this.usColNET,
				this.usNETStart));
			BizBinding.AddBindings(this.cboReRe_StopNET, this._viewSource.ReRe_StopNET, lpairUserButtonToggle, p, GetString(
				this.usTitlePermission,
				this.usMcc,
				this.usMcc4Remote,
				this.usLop,
				this.usLop4Remote,
				this.usColNET,
				this.usNETStop));

			//起動制限機能
			BizBinding.AddBindings(this.cboLimitStartFunc, this._viewSource.StartLimitFunction, lpairComboBox, null, false, null, -1);
			// The start-limit count and time window are plain ProviderUshort bindings, built with
			// 1 and 32 and with 1 and 1440.
			BizBinding.AddBindings(this.utbLimitStartNum, this._viewSource.StartLimitAllowedStartNumber, lpairUserTextBox, new ProviderUshort(1, 32), false, null, -1);
			BizBinding.AddBindings(this.utbLimitStartTimeWindow, this._viewSource.StartLimitTimeWindow, lpairUserTextBox, new ProviderUshort(1, 1440), false, null, -1);


			//起動ﾁｪｯｸ機能
			BizBinding.AddBindings(this.cboStartCommandCheck, this._viewSource.StartCommandCheck, lpairComboBox, null, false, null, -1);
			// cboRunCommandCheck and its label usRunCommandCheck further down both bind
			// RunCheckBack, so the combo and its caption follow the same parameter.
			BizBinding.AddBindings(this.cboRunCommandCheck, this._viewSource.RunCheckBack, lpairComboBox, null, false, null, -1);
			BizBinding.AddBindings(this.cboStopCommandCheck, this._viewSource.StopCommandCheck, lpairComboBox, null, false, null, -1);
			BizBinding.AddBindings(this.cboStopCheckBack, this._viewSource.StopCheckBack, lpairComboBox, null, false, null, -1);

			//自動再起動
			BizBinding.AddBindings(this.cboAutoRestartCntlFuncEnable, this._viewSource.AutoRestartFunction, lpairComboBox, null, false, null, -1);
			// The two auto-restart times use the exponent provider, with 1, 20, 1 and with 1, 100,
			// 1. The delay below uses a plain ProviderUshort with 1 and 600.
			BizBinding.AddBindings(this.utbAutoRestartCntlEnableTime, this._viewSource.AutoRestartEnableTime, lpairUserTextBox,
				new ProviderUshortExponent(1, 20, 1), false, null, -1);
			BizBinding.AddBindings(this.utbAutoRestartCntlDisableTime, this._viewSource.AutoRestartDisableTime, lpairUserTextBox,
				new ProviderUshortExponent(1, 100, 1), false, null, -1);
			BizBinding.AddBindings(this.utbAutoRestartDelayTime, this._viewSource.AutoRestartTimeDelay, lpairUserTextBox,
				new ProviderUshort(1, 600), false, null, -1);

			//異常リモートリセット
			BizBinding.AddBindings(this.cboRemoteResetEnable, this._viewSource.FaultRemoteResetEnable, lpairComboBox, null, false, null, -1);

			//インバーター
			BizBinding.AddBindings(this.cboInverterSupport, this._viewSource.InverterSupport, lpairComboBox, null, false, null, -1);
			BizBinding.AddBindings(this.cboInverterSelectButton, this._viewSource.InverterSelectButton, lpairComboBox, null, false, null, -1);
			BizBinding.AddBindings(this.cboInverterAutoBypass, this._viewSource.InverterAutoBypass, lpairComboBox, null, false, null, -1);
			BizBinding.AddBindings(this.cboInverterFaultEnable, this._viewSource.InverterFaultEnable, lpairComboBox, null, false, null, -1);
			BizBinding.AddBindings(this.cboInverterAlarmEnable, this._viewSource.InverterAlarmEnable, lpairComboBox, null, false, null, -1);

			//■■■֍labels ი■■■
			var lpair = new List<ExpressionPair<UserLabel>>();
			// Labels bind only BackColor, so each caption's background follows the colour its
			// parameter reports while its text stays as designed. Unlike the input bindings, they
			// pass true and a section title text.
			lpair.Add(new ExpressionPair<UserLabel>(x => x.BackColor, x => x.BackColor, false, false));

			//起動器機能
			BizBinding.AddBindings(this.usEmergencyStartFunction, this._viewSource.EmergencyStartFunction, lpair, null, true, usTitleStarter.Text, -1);
			// Every label here binds the same _viewSource property as its input control above. The
			// whole starter section passes usTitleStarter.Text, including the motor-control
			// blocking label.
			BizBinding.AddBindings(this.usStarterFunc, this._viewSource.StarterFunc, lpair, null, true, usTitleStarter.Text, -1);
			BizBinding.AddBindings(this.usControlTransferMode, this._viewSource.ControlTransferMode, lpair, null, true, usTitleStarter.Text, -1);
			BizBinding.AddBindings(this.usTransitionTimeout, this._viewSource.TransitionTimeout, lpair, null, true, usTitleStarter.Text, -1);
			BizBinding.AddBindings(this.usStep1Timeout, this._viewSource.Step1Timeout, lpair, null, true, usTitleStarter.Text, -1);
			BizBinding.AddBindings(this.usStep1EndLevel, this._viewSource.Step1EndThreshold, lpair, null, true, usTitleStarter.Text, -1);
			BizBinding.AddBindings(this.usCtPosition, this._viewSource.CTSensingPosition, lpair, null, true, usTitleStarter.Text, -1);
			BizBinding.AddBindings(this.usControlDirectTransition, this._viewSource.ControlDirectTransition, lpair, null, true, usTitleStarter.Text, -1);

			//モーター制御連動
			BizBinding.AddBindings(this.usMotorControlBlocking, this._viewSource.MotorControlBlocking, lpair, null, true, usTitleStarter.Text, -1);

			//起動制限機能
			BizBinding.AddBindings(this.usLimitStartFunc, this._viewSource.StartLimitFunction, lpair, null, true, usTitleLimits.Text, -1);
			// The limit labels pass usTitleLimits.Text. Further down, the check labels pass
			// usTitleCheck.Text, the auto-restart labels usTitleAuto.Text, the remote-reset label
			// usTitleFault.Text and the inverter labels usTitleInverter.Text.
			BizBinding.AddBindings(this.usLimitStartNum, this._viewSource.StartLimitAllowedStartNumber, lpair, null, true, usTitleLimits.Text, -1);
			BizBinding.AddBindings(this.usLimitStartTimeWindow, this._viewSource.StartLimitTimeWindow, lpair, null, true, usTitleLimits.Text, -1);

			//起動ﾁｪｯｸ機能
			BizBinding.AddBindings(this.usStartCommandCheck, this._viewSource.StartCommandCheck, lpair, null, true, usTitleCheck.Text, -1);
			// As with the combo box, the run-check label binds RunCheckBack rather than a
			// separately named run-command parameter.
			BizBinding.AddBindings(this.usRunCommandCheck, this._viewSource.RunCheckBack, lpair, null, true, usTitleCheck.Text, -1);
			BizBinding.AddBindings(this.usStopCommandCheck, this._viewSource.StopCommandCheck, lpair, null, true, usTitleCheck.Text, -1);
			BizBinding.AddBindings(this.usStopCheckBack, this._viewSource.StopCheckBack, lpair, null, true, usTitleCheck.Text, -1);

			//自動再起動
			BizBinding.AddBindings(this.usAutoRestartCntlFuncEnable, this._viewSource.AutoRestartFunction, lpair, null, true, usTitleAuto.Text, -1);
			// The enable, disable and delay time labels share the auto-restart title with the
			// function label, so all four report under the same section text.
			BizBinding.AddBindings(this.usAutoRestartCntlEnableTime, this._viewSource.AutoRestartEnableTime, lpair, null, true, usTitleAuto.Text, -1);
			BizBinding.AddBindings(this.usAutoRestartCntlDisableTime, this._viewSource.AutoRestartDisableTime, lpair, null, true, usTitleAuto.Text, -1);
			BizBinding.AddBindings(this.usAutoRestartDelayTime, this._viewSource.AutoRestartTimeDelay, lpair, null, true, usTitleAuto.Text, -1);

			//異常リモートリセット
			BizBinding.AddBindings(this.usRemoteResetEnable, this._viewSource.FaultRemoteResetEnable, lpair, null, true, usTitleFault.Text, -1);

			//インバーター
			BizBinding.AddBindings(this.usInverterSupport, this._viewSource.InverterSupport, lpair, null, true, usTitleInverter.Text, -1);
			// Each inverter setting needs three pieces: an enum list set up near the top, an input
			// binding, and this label binding. A new parameter without the label binding would
			// leave its caption colour unlinked.
			BizBinding.AddBindings(this.usInverterSelectButton, this._viewSource.InverterSelectButton, lpair, null, true, usTitleInverter.Text, -1);
			BizBinding.AddBindings(this.usInverterAutoBypass, this._viewSource.InverterAutoBypass, lpair, null, true, usTitleInverter.Text, -1);
			BizBinding.AddBindings(this.usInverterFaultEnable, this._viewSource.InverterFaultEnable, lpair, null, true, usTitleInverter.Text, -1);
			BizBinding.AddBindings(this.usInverterAlarmEnable, this._viewSource.InverterAlarmEnable, lpair, null, true, usTitleInverter.Text, -1);
		}

		#endregion
	}
}
