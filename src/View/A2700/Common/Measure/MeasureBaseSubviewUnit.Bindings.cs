/*
 * Shows a page of measured values by binding display shapes to fields of `_viewSource`, and keeps
 * a few labels and the layout in step with device state. `OnLoad` records the original sizes of
 * some controls, binds each shape's `Text` to the `Parameter` of its matching field, and
 * subscribes to RTD validity changes. `Apply` pushes new measured data into `_viewSource`, and the
 * bindings then carry the values onto the shapes. When the RTD validity value changes, the RTD
 * group is shown or hidden and the voltage title and frequency row are moved using the recorded
 * sizes. `RenewTemperatureUnit` and `RenewWiringMode` rewrite label texts when called.
 */
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Common.Measure
{
	public partial class MeasureBaseSubviewUnit : UserControl
	{
		/// <summary>
		/// The four layout values are captured before the RTD handler is subscribed further down.
		/// That handler restores layout from them, so capturing must happen while the designer
		/// sizes are still untouched. If validity is later false, the voltage title takes the
		/// current title's height and the frequency row takes the RTD label's top.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			_titleHeight1 = usTitleVoltage.Height;
			_titleHeight2 = usTitleCurrent.Height;
			_labelTop1 = uslFrequency.Top;
			_labelTop2 = uslRtdChnl.Top;
			// One pair list, linking the shape's `Text` to the source field's `Parameter`, is
			// built once and reused by every plain `AddBindings` call below.
			var pairs = new List<ExpressionPair<UserShape>>{
				new ExpressionPair<UserShape>(c=>c.Text, i=>i.Parameter, true, false),
			};
			// Each call ties one shape to one `_viewSource` field, so adding a new value means
			// adding a designer shape, a source field and one line here.
			BizBinding.AddBindings<UserShape>(this.usCurrent_A, _viewSource.Current_A, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_B, _viewSource.Current_B, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_C, _viewSource.Current_C, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_Average, _viewSource.Current_Average, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_Fundamental_A, _viewSource.Current_Fundamental_A, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_Fundamental_B, _viewSource.Current_Fundamental_B, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_Fundamental_C, _viewSource.Current_Fundamental_C, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_Fundamental_Average, _viewSource.Current_Fundamental_Average, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_Fundamental_Angle_A, _viewSource.Current_Fundamental_Angle_A, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_Fundamental_Angle_B, _viewSource.Current_Fundamental_Angle_B, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_Fundamental_Angle_C, _viewSource.Current_Fundamental_Angle_C, pairs);
			BizBinding.AddBindings<UserShape>(this.usResidual_Ground_Current, _viewSource.Residual_Ground_Current, pairs);
			BizBinding.AddBindings<UserShape>(this.usGround_Current, _viewSource.Ground_Current, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_Positive_Sequence, _viewSource.Current_Positive_Sequence, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_Negative_Sequence, _viewSource.Current_Negative_Sequence, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_Zero_Sequence, _viewSource.Current_Zero_Sequence, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_Unbalance, _viewSource.Current_Unbalance, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_Unbalance_U0, _viewSource.Current_Unbalance_U0, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_Unbalance_U2, _viewSource.Current_Unbalance_U2, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_THD_A, _viewSource.Current_Thd_A, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_THD_B, _viewSource.Current_Thd_B, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_THD_C, _viewSource.Current_Thd_C, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_TDD_A, _viewSource.Current_Tdd_A, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_TDD_B, _viewSource.Current_Tdd_B, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_TDD_C, _viewSource.Current_Tdd_C, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_Crest_Factor_A, _viewSource.Current_Crest_Factor_A, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_Crest_Factor_B, _viewSource.Current_Crest_Factor_B, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_Crest_Factor_C, _viewSource.Current_Crest_Factor_C, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_K_Factor_A, _viewSource.Current_K_Factor_A, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_K_Factor_B, _viewSource.Current_K_Factor_B, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_K_Factor_C, _viewSource.Current_K_Factor_C, pairs);
			BizBinding.AddBindings<UserShape>(this.usKW_A, _viewSource.KW_A, pairs);
			BizBinding.AddBindings<UserShape>(this.usKW_B, _viewSource.KW_B, pairs);
			BizBinding.AddBindings<UserShape>(this.usKW_C, _viewSource.KW_C, pairs);
			BizBinding.AddBindings<UserShape>(this.usKW_Total, _viewSource.KW_total, pairs);
			BizBinding.AddBindings<UserShape>(this.usKVAR_A, _viewSource.KVAR_A, pairs);
			BizBinding.AddBindings<UserShape>(this.usKVAR_B, _viewSource.KVAR_B, pairs);
			BizBinding.AddBindings<UserShape>(this.usKVAR_C, _viewSource.KVAR_C, pairs);
			BizBinding.AddBindings<UserShape>(this.usKVAR_Total, _viewSource.KVAR_total, pairs);
			BizBinding.AddBindings<UserShape>(this.usKVA_A, _viewSource.KVA_A, pairs);
			BizBinding.AddBindings<UserShape>(this.usKVA_B, _viewSource.KVA_B, pairs);
			BizBinding.AddBindings<UserShape>(this.usKVA_C, _viewSource.KVA_C, pairs);
			BizBinding.AddBindings<UserShape>(this.usKVA_Total, _viewSource.KVA_total, pairs);
			BizBinding.AddBindings<UserShape>(this.usPower_Factor_A, _viewSource.Power_Factor_A, pairs);
			BizBinding.AddBindings<UserShape>(this.usPower_Factor_B, _viewSource.Power_Factor_B, pairs);
			BizBinding.AddBindings<UserShape>(this.usPower_Factor_C, _viewSource.Power_Factor_C, pairs);
			BizBinding.AddBindings<UserShape>(this.usPower_Factor_Total, _viewSource.Power_Factor_Total, pairs);
			BizBinding.AddBindings<UserShape>(this.usPhase_Angle_State_A, _viewSource.Phase_Angle_State_A, pairs);
			BizBinding.AddBindings<UserShape>(this.usPhase_Angle_State_B, _viewSource.Phase_Angle_State_B, pairs);
			BizBinding.AddBindings<UserShape>(this.usPhase_Angle_State_C, _viewSource.Phase_Angle_State_C, pairs);
			BizBinding.AddBindings<UserShape>(this.usPhase_Angle_State_Total, _viewSource.Phase_Angle_State_Total, pairs);
			BizBinding.AddBindings<UserShape>(this.usDemand_KW_A, _viewSource.Demand_KW_A, pairs);
			BizBinding.AddBindings<UserShape>(this.usDemand_KW_B, _viewSource.Demand_KW_B, pairs);
			BizBinding.AddBindings<UserShape>(this.usDemand_KW_C, _viewSource.Demand_KW_C, pairs);
			BizBinding.AddBindings<UserShape>(this.usDemand_KW_Total, _viewSource.Demand_KW_Total, pairs);
			BizBinding.AddBindings<UserShape>(this.usDemand_Current_A, _viewSource.Demand_Current_A, pairs);
			BizBinding.AddBindings<UserShape>(this.usDemand_Current_B, _viewSource.Demand_Current_B, pairs);
			BizBinding.AddBindings<UserShape>(this.usDemand_Current_C, _viewSource.Demand_Current_C, pairs);
			BizBinding.AddBindings<UserShape>(this.usDemand_Current_Average, _viewSource.Demand_Current_Average, pairs);
			BizBinding.AddBindings<UserShape>(this.usKWh_Received, _viewSource.KWh_Received, pairs);
			BizBinding.AddBindings<UserShape>(this.usKWh_Delivered, _viewSource.KWh_Delivered, pairs);
			BizBinding.AddBindings<UserShape>(this.usKWh_Net, _viewSource.KWh_Net, pairs);
			BizBinding.AddBindings<UserShape>(this.usKWh_Sum, _viewSource.KWh_Sum, pairs);
			BizBinding.AddBindings<UserShape>(this.usKVARh_Received, _viewSource.KVARh_Received, pairs);
			BizBinding.AddBindings<UserShape>(this.usKVARh_Delivered, _viewSource.KVARh_Delivered, pairs);
			BizBinding.AddBindings<UserShape>(this.usKVARh_Net, _viewSource.KVARh_Net, pairs);
			BizBinding.AddBindings<UserShape>(this.usKVARh_Sum, _viewSource.KVARh_Sum, pairs);
			BizBinding.AddBindings<UserShape>(this.usKVAh, _viewSource.KVAh, pairs);
			// All three motor-state shapes bind to the same `Motor_State` field. Each uses its own
			// `ProviderViaMethod`, which calls `GetText` with a different flag, so each shape
			// shows "true" or "false" for a single state rather than the raw value.
			BizBinding.AddBinding2<UserShape>(this.usMotor_State, _viewSource.Motor_State, c => c.Text, i => i.Parameter, new ProviderViaMethod(null, v => this.GetText(v, MeasuredMotorState.Starting)));
			BizBinding.AddBinding2<UserShape>(this.usMotor_State_0x02, _viewSource.Motor_State, c => c.Text, i => i.Parameter, new ProviderViaMethod(null, v => this.GetText(v, MeasuredMotorState.Running)));
			BizBinding.AddBinding2<UserShape>(this.usMotor_State_0x04, _viewSource.Motor_State, c => c.Text, i => i.Parameter, new ProviderViaMethod(null, v => this.GetText(v, MeasuredMotorState.RunningEnd)));
			BizBinding.AddBindings<UserShape>(this.usAccura_2750_Temperature, _viewSource.Temperature2750, pairs);
			BizBinding.AddBindings<UserShape>(this.usStart_Current_Max, _viewSource.Start_Current_Max, pairs);
			BizBinding.AddBindings<UserShape>(this.usStarting_Duration, _viewSource.Starting_Time, pairs);
			BizBinding.AddBindings<UserShape>(this.usRunning_Current_Max, _viewSource.Running_Current_Max, pairs);
			BizBinding.AddBindings<UserShape>(this.usRun_Time, _viewSource.Run_Time, pairs);
			BizBinding.AddBindings<UserShape>(this.usLdo_In_Voltage, _viewSource.Ldo_In_Voltage, pairs);
			BizBinding.AddBindings<UserShape>(this.usMotor_Last_Starting_Time, _viewSource.Motor_Last_Starting_Time, pairs);
			BizBinding.AddBindings<UserShape>(this.usMotor_Last_Starting_Current_Ratio, _viewSource.Motor_Last_Starting_Current_Ratio, pairs);
			BizBinding.AddBindings<UserShape>(this.usCurrent_Ratio, _viewSource.Current_Ratio, pairs);
			BizBinding.AddBindings<UserShape>(this.usTCU, _viewSource.TCU, pairs);
			BizBinding.AddBindings<UserShape>(this.usTime_To_Trip, _viewSource.Time_To_Trip, pairs);
			BizBinding.AddBindings<UserShape>(this.usTime_To_Restart, _viewSource.Time_To_Restart, pairs);
			BizBinding.AddBindings<UserShape>(this.usStarts_Number_Within_Time_Window, _viewSource.Starts_Number_Within_Time_Window, pairs);
			BizBinding.AddBindings<UserShape>(this.usStarts_Left_Number, _viewSource.Starts_Left_Number, pairs);
			BizBinding.AddBindings<UserShape>(this.usVoltage_LN_A, _viewSource.Voltage_LN_A, pairs);
			BizBinding.AddBindings<UserShape>(this.usVoltage_LN_B, _viewSource.Voltage_LN_B, pairs);
			BizBinding.AddBindings<UserShape>(this.usVoltage_LN_C, _viewSource.Voltage_LN_C, pairs);
			BizBinding.AddBindings<UserShape>(this.usVoltage_LN_Average, _viewSource.Voltage_LN_Average, pairs);
			BizBinding.AddBindings<UserShape>(this.usVoltage_LL_AB, _viewSource.Voltage_LL_AB, pairs);
			BizBinding.AddBindings<UserShape>(this.usVoltage_LL_BC, _viewSource.Voltage_LL_BC, pairs);
			BizBinding.AddBindings<UserShape>(this.usVoltage_LL_CA, _viewSource.Voltage_LL_CA, pairs);
			BizBinding.AddBindings<UserShape>(this.usVoltage_LL_Average, _viewSource.Voltage_LL_Average, pairs);
			BizBinding.AddBindings<UserShape>(this.usVoltage_Fundamental_A, _viewSource.Voltage_Fundamental_A, pairs);
			BizBinding.AddBindings<UserShape>(this.usVoltage_Fundamental_B, _viewSource.Voltage_Fundamental_B, pairs);
			BizBinding.AddBindings<UserShape>(this.usVoltage_Fundamental_C, _viewSource.Voltage_Fundamental_C, pairs);
			BizBinding.AddBindings<UserShape>(this.usVoltage_Fundamental_Average, _viewSource.Voltage_Fundamental_Average, pairs);
			BizBinding.AddBindings<UserShape>(this.usVoltage_Positive_Sequence, _viewSource.Voltage_Positive_Sequence, pairs);
			BizBinding.AddBindings<UserShape>(this.usVoltage_Negative_Sequence, _viewSource.Voltage_Negative_Sequence, pairs);
			BizBinding.AddBindings<UserShape>(this.usVoltage_Zero_Sequence, _viewSource.Voltage_Zero_Sequence, pairs);
			BizBinding.AddBindings<UserShape>(this.usVoltage_Unbalance_LN, _viewSource.Voltage_Unbalance_LN, pairs);
			BizBinding.AddBindings<UserShape>(this.usVoltage_Unbalance_LL, _viewSource.Voltage_Unbalance_LL, pairs);
			BizBinding.AddBindings<UserShape>(this.usVoltage_Unbalance_U0, _viewSource.Voltage_Unbalance_U0, pairs);
			BizBinding.AddBindings<UserShape>(this.usVoltage_Unbalance_U2, _viewSource.Voltage_Unbalance_U2, pairs);
			BizBinding.AddBindings<UserShape>(this.usFrequency, _viewSource.Frequency, pairs);
			//RTD
			BizBinding.AddBindings<UserShape>(this.usRtdChnl1, _viewSource.RTD_Channel1, pairs);
			BizBinding.AddBindings<UserShape>(this.usRtdChnl2, _viewSource.RTD_Channel2, pairs);
			BizBinding.AddBindings<UserShape>(this.usRtdChnl3, _viewSource.RTD_Channel3, pairs);
			
			// Subscribed only after the layout fields above are set, so the handler never reads
			// them before they hold the designer values.
			this._viewSource.RTD_Validity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this._viewSource_RTD_Validity_PropertyChanged);

			// The subunit ID is passed through this format provider into the `{0}` placeholder of
			// the top title, instead of being shown bare.
			var c1 = new ProviderViaFormat("Accura 2750 [{0}]", null);
			BizBinding.AddBindingsAlter<UserMenuTitle>(this.usTop, _viewSource.SubunitID, c => c.Text, i => i.Parameter, c1);
			// The base call comes last, so handlers of the `Load` event already see every binding
			// in place.
			base.OnLoad(e);
		}
		/// <summary>
		/// Converts a motor-state value to the text "true" or "false" for one flag. A value that is
		/// null or not a `MeasuredMotorState` falls back to the enum's default value before the
		/// test.
		/// </summary>
		private string GetText(object value, MeasuredMotorState @ref)
        {
			// `HasFlag` is true only when every bit set in `@ref` is also set in `num`. For
			// example, a value of `Starting | Running` tested against `Running` gives "true", and
			// tested against `RunningEnd` gives "false".
			MeasuredMotorState num = (value as MeasuredMotorState?).GetValueOrDefault();
			return num.HasFlag(@ref) ? "true" : "false";
		}
		/// <summary>
		/// `SubunitID` is set before the data goes to `_viewSource`. `ApplyChanges` then updates
		/// the bound fields, and their change notifications refresh the shapes.
		/// </summary>
		public void Apply(StuffUnitMeasuredData data)
		{
			SubunitID = data.SubunitID;
			this._viewSource.ApplyChanges(data);
		}
		/// <summary>
		/// Only stores the address in `_lastIPAddress`; this method does nothing else with it.
		/// </summary>
		public void Assign(string ipAddress)
		{
			this._lastIPAddress = ipAddress;
		}
		/// <summary>
		/// Disposing the control from its own close button takes it off its parent and releases it,
		/// and the subview cannot be shown again afterwards.
		/// </summary>
		private void ubClose_Click(object sender, EventArgs e)
		{
			base.Dispose();
		}
		/// <summary>
		/// Runs whenever a property of `RTD_Validity` changes. It toggles the RTD block and moves
		/// the frequency row to fill or free the RTD block's space.
		/// </summary>
		private void _viewSource_RTD_Validity_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Each guard leaves the current layout unchanged. That happens when the source or the
			// field is missing, or when `Parameter` is null or not a `bool`.
			if (_viewSource == null) return;
			if (_viewSource.RTD_Validity == null) return;
			if (!(_viewSource.RTD_Validity.Parameter is bool)) return;
			bool validity = (bool)_viewSource.RTD_Validity.Parameter;
			// The RTD title, the three channel headers, the channel label and the three channel
			// values all share one visibility.
			Control[] controls = {  usTitleRtd, ushRtdChnl1, ushRtdChnl2, ushRtdChnl3,
				uslRtdChnl, usRtdChnl1, usRtdChnl2, usRtdChnl3};
			foreach (var c in controls)
				c.Visible = validity;
			// With validity true, the voltage title and the frequency row get back their designer
			// height and top. With validity false, they take the current title's height and the
			// RTD label's top, so the frequency row moves up into the hidden RTD label's place.
			this.usTitleVoltage.Height = validity ? _titleHeight1 : _titleHeight2;
			this.uslFrequency.Top = validity ? _labelTop1 : _labelTop2;
			// The frequency value shape gets the same top as its label, so the two stay on one
			// line.
			this.usFrequency.Top = validity ? _labelTop1 : _labelTop2;
		}
		/// <summary>
		/// A null unit is replaced by the enum's default value, so null shows "C" only if that
		/// default is `C`. Every unit other than `C` shows "F".
		/// </summary>
		public void RenewTemperatureUnit(TemperatureUnit? unit)
		{
			var u = (unit.GetValueOrDefault() == TemperatureUnit.C) ? "C" : "F";
			// The chosen letter is filled into the `FORMAT_TEMPERATURE` pattern.
			userLabel44.Text = string.Format(FORMAT_TEMPERATURE, u);
		}
		public void RenewWiringMode(WiringMode? mode)
		{
			// This default is what the label shows whenever a guard below returns early, because
			// the `finally` block still writes `message`.
			var message = "Symmetrical Components [V]";
			try
			{
				// The guards return when the source or the inverter flag is missing, or when its
				// `Parameter` is not a `bool`. In each case the default text is written.
				if (_viewSource == null) return;
				if (_viewSource.InverterUsingFlag == null) return;
				var p = _viewSource.InverterUsingFlag.Parameter as bool?;
				if (!p.HasValue) return;
				// A true inverter flag gives the line-to-line caption whatever the wiring mode is.
				// For example, a flag of true with `Wiring_3P4W` still shows "VLL Symmetrical
				// Components [V]".
				if (p.Value)
					message = "VLL Symmetrical Components [V]";
				else if (mode.HasValue)
					switch (mode.Value)
					{
						// With the inverter flag false, only these two wiring modes change the
						// caption. Any other mode, or a null mode, keeps the default text.
						case WiringMode.Wiring_3P3W:
							message = "VLL Symmetrical Components [V]";
							break;
						case WiringMode.Wiring_3P4W:
							message = "VLN Symmetrical Components [V]";
							break;
					}
			}
			finally
			{
				// The assignment is skipped when the text already matches, so repeated calls with
				// the same state leave the label untouched.
				if (this.uslVSymmCom.Text != message) this.uslVSymmCom.Text = message;
			}
		}
		/// <summary>
		/// Releases the unmanaged resources used by the <seealso cref="T:System.Windows.Forms.Control" />
		/// and its child controls and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">
		/// true to release
		/// both managed and unmanaged resources; false to release only
		/// unmanaged resources.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			// The designer's `components` container is disposed only on an explicit dispose
			// (`disposing` true), and only if any components were created.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// The base call always runs, in both the explicit and the finalizer path, so the
			// control's own resources and child controls are released after the components.
			base.Dispose(disposing);
		}
	}
}
