/*
 * Connects the motor-control setup subview's controls to the fields of `_viewSource`. Combo boxes
 * first get enum item lists, and the starter combo gets only its member names. Each control is
 * then bound to one source field through shared lists of property pairs. Value conversion goes
 * through a provider: numeric providers for text boxes and one method-based provider shared by the
 * grid of permission toggles. Finally the caption labels are bound to the same fields for colour
 * only. `InitializeBinding` reads `_viewSource` and every designer control, so all of them must
 * exist before it is called.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
namespace LanvoNix.View.A2700.Unit.Setup
{
    public partial class UnitMotorCtrlSubviewLCNew : UserControl, IView<StuffUnitMotorControlSetup, UnitMotorCtrlWatch>
    {

        /// <summary>
        /// Runs in three stages, and the order matters: combo item lists and display members are
        /// set first, then value bindings are added, then label colour bindings reuse fields
        /// already bound to inputs. Every field bound to an input combo or text box in the later
        /// blocks is also bound to a caption label, and the same Parameter field is named in both
        /// calls.
        /// </summary>
        private void InitializeBinding()
        {
            // The starter dictionary starts empty here. Unlike the other combos, `cboStarterFunc`
            // gets no enum list in this method, only its member names.
            _starterFunc = new Dictionary<StarterType, string>();
            _ExtensionsView.InitializeNarrow(cboStarterFunc, maxRatio: 0.9f);
            // `DisplayMember` and `ValueMember` are matched by property name, so any list later
            // assigned to `cboStarterFunc` must expose properties named exactly `Display` and
            // `Value`. Otherwise the combo shows the wrong text and `SelectedValue` no longer maps
            // to the field.
            cboStarterFunc.DisplayMember = "Display";
            cboStarterFunc.ValueMember = "Value";
            // Each enum combo gets its item list from the enum type and a lambda that produces the
            // shown text. `EnableState` combos use the Modbus display helper, `TransferMode`,
            // `DiagnosticType` and `InverterFaultType` use the setup extension helper, and the
            // rest fall back to the enum member name. These lists must be in place before the
            // `SelectedValue` bindings below are added.
            _ExtensionsView.InitializeEnums<Modbus.EnableState>(cboEmergencyStartFunction, f => Modbus._EnumModbus.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<TransferMode>(cboControlTransferMode, f => StuffUnitMotorControlSetupEx.ToDisplayString(f));
            // `CtPosition`, `OnOffType`, `InverterSelector` and `InverterAlarmType` are shown by
            // `ToString`, so renaming one of their enum members changes what the user sees.
            _ExtensionsView.InitializeEnums<CtPosition>(cboCtPosition, f => f.ToString());
            _ExtensionsView.InitializeEnums<Modbus.OnOffType>(cboControlDirectTransition, f => f.ToString());
            _ExtensionsView.InitializeEnums<Modbus.EnableState>(cboMotorControlBlocking, f => Modbus._EnumModbus.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<Modbus.EnableState>(cboLimitStartFunc, f => Modbus._EnumModbus.ToDisplayString(f));
            // The four command-check combos share the same enum and converter, but each call fills
            // its own combo.
            _ExtensionsView.InitializeEnums<DiagnosticType>(cboStartCommandCheck, f => StuffUnitMotorControlSetupEx.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<DiagnosticType>(cboRunCommandCheck, f => StuffUnitMotorControlSetupEx.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<DiagnosticType>(cboStopCommandCheck, f => StuffUnitMotorControlSetupEx.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<DiagnosticType>(cboStopCheckBack, f => StuffUnitMotorControlSetupEx.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<Modbus.EnableState>(cboAutoRestartCntlFuncEnable, f => Modbus._EnumModbus.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<Modbus.EnableState>(cboRemoteResetEnable, f => Modbus._EnumModbus.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<Modbus.EnableState>(cboInverterSupport, f => Modbus._EnumModbus.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<InverterSelector>(cboInverterSelectButton, f => f.ToString());
            _ExtensionsView.InitializeEnums<Modbus.EnableState>(cboInverterAutoBypass, f => Modbus._EnumModbus.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<InverterFaultType>(cboInverterFaultEnable, f => StuffUnitMotorControlSetupEx.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<InverterAlarmType>(cboInverterAlarmEnable, f => f.ToString());

            // The unit ID box is the one control bound through `AddBindingsAlter` rather than
            // `AddBindings`. It binds `Text` to the `SubunitID` Parameter, uses a format provider
            // built from two setup constants and wrapped in `SkipCompare`, and passes an explicit
            // alias constant instead of a label-derived string.
            BizBinding.AddBindingsAlter(usTop, _viewSource.SubunitID
                , c => c.Text
                , i => i.Parameter
                , SkipCompare.From(new ProviderViaFormat(_ConstantsSetup.FORMAT_A2750_NEW, _ConstantsSetup.TEXT_ALL))
                , alias: _ConstantsSetup.TEXT_UNIT_ID);

            // The pair lists are built once and shared by every control of the same kind below.
            // Adding or removing a pair here changes the binding of every text box, combo or
            // toggle that receives the list.
            List<ExpressionPair<UserTextBox>> utbPairs = new List<ExpressionPair<UserTextBox>>();
            // Text box pairs: `Text` maps to the field's Parameter with two true flags, and
            // `BackColor` maps to the field's `BackColor`, so each text box is coloured from the
            // same field whose value it edits.
            utbPairs.Add(new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true));
            utbPairs.Add(new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor));
            List<ExpressionPair<ComboBox>> cboPairs = new List<ExpressionPair<ComboBox>>();
            // Combo pairs bind `SelectedValue` with `isConvertible` set. The combo's enum value
            // and the field's Parameter are therefore of different types and are converted between
            // them.
            cboPairs.Add(new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, isConvertible: true));
            cboPairs.Add(new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor));
            List<ExpressionPair<Presentation.A2700.UserButtonToggle>> tglPairs = new List<ExpressionPair<Presentation.A2700.UserButtonToggle>>();
            // Toggle pairs bind `Checked` to Parameter, also with conversion. The actual
            // translation goes through `providerButton` below.
            tglPairs.Add(new ExpressionPair<Presentation.A2700.UserButtonToggle>(c => c.Checked, i => i.Parameter, isConvertible: true));
            tglPairs.Add(new ExpressionPair<Presentation.A2700.UserButtonToggle>(c => c.BackColor, i => i.BackColor));

            // The starter-group combos and text boxes are bound in the same order as their caption
            // labels further down.
            BizBinding.AddBindings(cboEmergencyStartFunction, _viewSource.EmergencyStartFunction, cboPairs);
            BizBinding.AddBindings(cboStarterFunc, _viewSource.StarterFunc, cboPairs);
            BizBinding.AddBindings(cboControlTransferMode, _viewSource.ControlTransferMode, cboPairs);
            // Each numeric text box gets its own provider instance constructed with field-specific
            // numbers. These constructor arguments are the only place this method sets those
            // numbers, so a changed limit for one field is edited only on its own line.
            BizBinding.AddBindings(utbTransitionTimeout, _viewSource.TransitionTimeout, utbPairs, new ProviderUshortExponent(0, 999, 1));
            BizBinding.AddBindings(utbStep1Timeout, _viewSource.Step1Timeout, utbPairs, new ProviderUshortExponent(1, 9999, 1));
            BizBinding.AddBindings(utbStep1EndLevel, _viewSource.Step1EndThreshold, utbPairs, new ProviderUshort(30, 300));
            BizBinding.AddBindings(cboCtPosition, _viewSource.CTSensingPosition, cboPairs);
            BizBinding.AddBindings(cboControlDirectTransition, _viewSource.ControlDirectTransition, cboPairs);
            BizBinding.AddBindings(cboMotorControlBlocking, _viewSource.MotorControlBlocking, cboPairs);

            // A single `ProviderViaMethod` instance wraps `ParseUserButtonToggle` and
            // `FormatUserButtonToggle`. It is shared by all forty permission toggles bound below,
            // so every one of them parses and formats through those two methods.
            ProviderViaMethod providerButton = new ProviderViaMethod(ParseUserButtonToggle, FormatUserButtonToggle);

            // The forty toggles form four blocks of ten, one per MCC/LOP label pair. Within each
            // block the sources run DI, HMI1, HMI2, LC, NET, with start before stop. This first
            // block pairs `usMcc2Local` with `usLop2Remote`. Each call passes seven labels to
            // `GetString`: the permission title, the MCC header and its mode label, the LOP header
            // and its mode label, the source column label and the start or stop row label. The
            // result becomes the binding's last argument.
            BizBinding.AddBindings(cboLoRe_StartDI, _viewSource.LoRe_StartDI, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc2Local, usLop, usLop2Remote, usColDI, usDIStart));
            BizBinding.AddBindings(cboLoRe_StopDI, _viewSource.LoRe_StopDI, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc2Local, usLop, usLop2Remote, usColDI, usDIStop));
            BizBinding.AddBindings(cboLoRe_StartHMI1, _viewSource.LoRe_StartHMI1, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc2Local, usLop, usLop2Remote, usColHMI1, usHMI1Start));
            BizBinding.AddBindings(cboLoRe_StopHMI1, _viewSource.LoRe_StopHMI1, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc2Local, usLop, usLop2Remote, usColHMI1, usHMI1Stop));
            BizBinding.AddBindings(cboLoRe_StartHMI2, _viewSource.LoRe_StartHMI2, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc2Local, usLop, usLop2Remote, usColHMI2, usHMI2Start));
            BizBinding.AddBindings(cboLoRe_StopHMI2, _viewSource.LoRe_StopHMI2, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc2Local, usLop, usLop2Remote, usColHMI2, usHMI2Stop));
            BizBinding.AddBindings(cboLoRe_StartLC, _viewSource.LoRe_StartLC, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc2Local, usLop, usLop2Remote, usColLC, usLCStart));
            BizBinding.AddBindings(cboLoRe_StopLC, _viewSource.LoRe_StopLC, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc2Local, usLop, usLop2Remote, usColLC, usLCStop));
            BizBinding.AddBindings(cboLoRe_StartNET, _viewSource.LoRe_StartNET, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc2Local, usLop, usLop2Remote, usColNET, usNETStart));
            BizBinding.AddBindings(cboLoRe_StopNET, _viewSource.LoRe_StopNET, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc2Local, usLop, usLop2Remote, usColNET, usNETStop));

            // Second block: `usMcc4Remote` with `usLop4Remote`. The blocks appear in the order 2,
            // 4, 1, 3 of the mode labels, not in numeric order, so match lines by control name
            // rather than by position.
            BizBinding.AddBindings(cboReRe_StartDI, _viewSource.ReRe_StartDI, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc4Remote, usLop, usLop4Remote, usColDI, usDIStart));
            BizBinding.AddBindings(cboReRe_StopDI, _viewSource.ReRe_StopDI, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc4Remote, usLop, usLop4Remote, usColDI, usDIStop));
            BizBinding.AddBindings(cboReRe_StartHMI1, _viewSource.ReRe_StartHMI1, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc4Remote, usLop, usLop4Remote, usColHMI1, usHMI1Start));
            BizBinding.AddBindings(cboReRe_StopHMI1, _viewSource.ReRe_StopHMI1, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc4Remote, usLop, usLop4Remote, usColHMI1, usHMI1Stop));
            BizBinding.AddBindings(cboReRe_StartHMI2, _viewSource.ReRe_StartHMI2, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc4Remote, usLop, usLop4Remote, usColHMI2, usHMI2Start));
            BizBinding.AddBindings(cboReRe_StopHMI2, _viewSource.ReRe_StopHMI2, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc4Remote, usLop, usLop4Remote, usColHMI2, usHMI2Stop));
            BizBinding.AddBindings(cboReRe_StartLC, _viewSource.ReRe_StartLC, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc4Remote, usLop, usLop4Remote, usColLC, usLCStart));
            BizBinding.AddBindings(cboReRe_StopLC, _viewSource.ReRe_StopLC, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc4Remote, usLop, usLop4Remote, usColLC, usLCStop));
            BizBinding.AddBindings(cboReRe_StartNET, _viewSource.ReRe_StartNET, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc4Remote, usLop, usLop4Remote, usColNET, usNETStart));
            BizBinding.AddBindings(cboReRe_StopNET, _viewSource.ReRe_StopNET, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc4Remote, usLop, usLop4Remote, usColNET, usNETStop));

            // Third block: `usMcc1Local` with `usLop1Local`, for the `LoLo` fields.
            BizBinding.AddBindings(cboLoLo_StartDI, _viewSource.LoLo_StartDI, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc1Local, usLop, usLop1Local, usColDI, usDIStart));
            BizBinding.AddBindings(cboLoLo_StopDI, _viewSource.LoLo_StopDI, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc1Local, usLop, usLop1Local, usColDI, usDIStop));
            BizBinding.AddBindings(cboLoLo_StartHMI1, _viewSource.LoLo_StartHMI1, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc1Local, usLop, usLop1Local, usColHMI1, usHMI1Start));
            BizBinding.AddBindings(cboLoLo_StopHMI1, _viewSource.LoLo_StopHMI1, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc1Local, usLop, usLop1Local, usColHMI1, usHMI1Stop));
            BizBinding.AddBindings(cboLoLo_StartHMI2, _viewSource.LoLo_StartHMI2, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc1Local, usLop, usLop1Local, usColHMI2, usHMI2Start));
            BizBinding.AddBindings(cboLoLo_StopHMI2, _viewSource.LoLo_StopHMI2, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc1Local, usLop, usLop1Local, usColHMI2, usHMI2Stop));
            BizBinding.AddBindings(cboLoLo_StartLC, _viewSource.LoLo_StartLC, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc1Local, usLop, usLop1Local, usColLC, usLCStart));
            BizBinding.AddBindings(cboLoLo_StopLC, _viewSource.LoLo_StopLC, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc1Local, usLop, usLop1Local, usColLC, usLCStop));
            BizBinding.AddBindings(cboLoLo_StartNET, _viewSource.LoLo_StartNET, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc1Local, usLop, usLop1Local, usColNET, usNETStart));
            BizBinding.AddBindings(cboLoLo_StopNET, _viewSource.LoLo_StopNET, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc1Local, usLop, usLop1Local, usColNET, usNETStop));

            // Fourth block: `usMcc3Remote` with `usLop3Local`, for the `ReLo` fields. A copied
            // line must have all three parts changed together, namely the control, the field and
            // the mode labels, or a toggle ends up bound to another mode's field or described by
            // another mode's labels.
            BizBinding.AddBindings(cboReLo_StartDI, _viewSource.ReLo_StartDI, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc3Remote, usLop, usLop3Local, usColDI, usDIStart));
            BizBinding.AddBindings(cboReLo_StopDI, _viewSource.ReLo_StopDI, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc3Remote, usLop, usLop3Local, usColDI, usDIStop));
            BizBinding.AddBindings(cboReLo_StartHMI1, _viewSource.ReLo_StartHMI1, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc3Remote, usLop, usLop3Local, usColHMI1, usHMI1Start));
            BizBinding.AddBindings(cboReLo_StopHMI1, _viewSource.ReLo_StopHMI1, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc3Remote, usLop, usLop3Local, usColHMI1, usHMI1Stop));
            BizBinding.AddBindings(cboReLo_StartHMI2, _viewSource.ReLo_StartHMI2, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc3Remote, usLop, usLop3Local, usColHMI2, usHMI2Start));
            BizBinding.AddBindings(cboReLo_StopHMI2, _viewSource.ReLo_StopHMI2, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc3Remote, usLop, usLop3Local, usColHMI2, usHMI2Stop));
            BizBinding.AddBindings(cboReLo_StartLC, _viewSource.ReLo_StartLC, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc3Remote, usLop, usLop3Local, usColLC, usLCStart));
            BizBinding.AddBindings(cboReLo_StopLC, _viewSource.ReLo_StopLC, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc3Remote, usLop, usLop3Local, usColLC, usLCStop));
            BizBinding.AddBindings(cboReLo_StartNET, _viewSource.ReLo_StartNET, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc3Remote, usLop, usLop3Local, usColNET, usNETStart));
            BizBinding.AddBindings(cboReLo_StopNET, _viewSource.ReLo_StopNET, tglPairs, providerButton, GetString(usTitlePermission, usMcc, usMcc3Remote, usLop, usLop3Local, usColNET, usNETStop));

            // Binding resumes with the limits, command-check, auto-restart, fault-reset and
            // inverter settings, in the same order as their labels below.
            BizBinding.AddBindings(cboLimitStartFunc, _viewSource.StartLimitFunction, cboPairs);
            BizBinding.AddBindings(utbLimitStartNum, _viewSource.StartLimitAllowedStartNumber, utbPairs, new ProviderUshort(1, 32));
            BizBinding.AddBindings(utbLimitStartTimeWindow, _viewSource.StartLimitTimeWindow, utbPairs, new ProviderUshort(1, 1440));
            BizBinding.AddBindings(cboStartCommandCheck, _viewSource.StartCommandCheck, cboPairs);
            // `cboRunCommandCheck` is bound to the `RunCheckBack` field, and its label
            // `usRunCommandCheck` is bound to the same field further down. The control name and
            // the field name do not match here, so check both when changing this pair.
            BizBinding.AddBindings(cboRunCommandCheck, _viewSource.RunCheckBack, cboPairs);
            BizBinding.AddBindings(cboStopCommandCheck, _viewSource.StopCommandCheck, cboPairs);
            BizBinding.AddBindings(cboStopCheckBack, _viewSource.StopCheckBack, cboPairs);
            BizBinding.AddBindings(cboAutoRestartCntlFuncEnable, _viewSource.AutoRestartFunction, cboPairs);
            // The auto-restart times use two `ProviderUshortExponent` instances and one
            // `ProviderUshort`, each built with its own numbers.
            BizBinding.AddBindings(utbAutoRestartCntlEnableTime, _viewSource.AutoRestartEnableTime, utbPairs, new ProviderUshortExponent(1, 20, 1));
            BizBinding.AddBindings(utbAutoRestartCntlDisableTime, _viewSource.AutoRestartDisableTime, utbPairs, new ProviderUshortExponent(1, 100, 1));
            BizBinding.AddBindings(utbAutoRestartDelayTime, _viewSource.AutoRestartTimeDelay, utbPairs, new ProviderUshort(1, 600));
            BizBinding.AddBindings(cboRemoteResetEnable, _viewSource.FaultRemoteResetEnable, cboPairs);
            BizBinding.AddBindings(cboInverterSupport, _viewSource.InverterSupport, cboPairs);
            BizBinding.AddBindings(cboInverterSelectButton, _viewSource.InverterSelectButton, cboPairs);
            BizBinding.AddBindings(cboInverterAutoBypass, _viewSource.InverterAutoBypass, cboPairs);
            BizBinding.AddBindings(cboInverterFaultEnable, _viewSource.InverterFaultEnable, cboPairs);
            BizBinding.AddBindings(cboInverterAlarmEnable, _viewSource.InverterAlarmEnable, cboPairs);

            // Caption labels bind only `BackColor`, so a label's colour follows the same field as
            // its input control and never shows the value. The permission toggles get no label
            // bindings in this method.
            List<ExpressionPair<UserLabel>> uslPairs = new List<ExpressionPair<UserLabel>>();
            uslPairs.Add(new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor));
            // Label bindings pass a null provider and a true flag, and as their last argument the
            // `Text` of the group title label. That text is read once, here, as a string, so
            // renaming a title label after this call does not update the bindings already made.
            // The starter group covers the nine labels from here down to the blocking label.
            BizBinding.AddBindings(usEmergencyStartFunction, _viewSource.EmergencyStartFunction, uslPairs, null, true, usTitleStarter.Text);
            BizBinding.AddBindings(usStarterFunc, _viewSource.StarterFunc, uslPairs, null, true, usTitleStarter.Text);
            BizBinding.AddBindings(usControlTransferMode, _viewSource.ControlTransferMode, uslPairs, null, true, usTitleStarter.Text);
            BizBinding.AddBindings(usTransitionTimeout, _viewSource.TransitionTimeout, uslPairs, null, true, usTitleStarter.Text);
            BizBinding.AddBindings(usStep1Timeout, _viewSource.Step1Timeout, uslPairs, null, true, usTitleStarter.Text);
            BizBinding.AddBindings(usStep1EndLevel, _viewSource.Step1EndThreshold, uslPairs, null, true, usTitleStarter.Text);
            BizBinding.AddBindings(usCtPosition, _viewSource.CTSensingPosition, uslPairs, null, true, usTitleStarter.Text);
            BizBinding.AddBindings(usControlDirectTransition, _viewSource.ControlDirectTransition, uslPairs, null, true, usTitleStarter.Text);
            BizBinding.AddBindings(usMotorControlBlocking, _viewSource.MotorControlBlocking, uslPairs, null, true, usTitleStarter.Text);
            // The three start-limit labels use `usTitleLimits`.
            BizBinding.AddBindings(usLimitStartFunc, _viewSource.StartLimitFunction, uslPairs, null, true, usTitleLimits.Text);
            BizBinding.AddBindings(usLimitStartNum, _viewSource.StartLimitAllowedStartNumber, uslPairs, null, true, usTitleLimits.Text);
            BizBinding.AddBindings(usLimitStartTimeWindow, _viewSource.StartLimitTimeWindow, uslPairs, null, true, usTitleLimits.Text);
            // The four command-check labels use `usTitleCheck`.
            BizBinding.AddBindings(usStartCommandCheck, _viewSource.StartCommandCheck, uslPairs, null, true, usTitleCheck.Text);
            BizBinding.AddBindings(usRunCommandCheck, _viewSource.RunCheckBack, uslPairs, null, true, usTitleCheck.Text);
            BizBinding.AddBindings(usStopCommandCheck, _viewSource.StopCommandCheck, uslPairs, null, true, usTitleCheck.Text);
            BizBinding.AddBindings(usStopCheckBack, _viewSource.StopCheckBack, uslPairs, null, true, usTitleCheck.Text);
            // The four auto-restart labels use `usTitleAuto`.
            BizBinding.AddBindings(usAutoRestartCntlFuncEnable, _viewSource.AutoRestartFunction, uslPairs, null, true, usTitleAuto.Text);
            BizBinding.AddBindings(usAutoRestartCntlEnableTime, _viewSource.AutoRestartEnableTime, uslPairs, null, true, usTitleAuto.Text);
            BizBinding.AddBindings(usAutoRestartCntlDisableTime, _viewSource.AutoRestartDisableTime, uslPairs, null, true, usTitleAuto.Text);
            BizBinding.AddBindings(usAutoRestartDelayTime, _viewSource.AutoRestartTimeDelay, uslPairs, null, true, usTitleAuto.Text);
            // Remote reset is the only label under `usTitleFault`.
            BizBinding.AddBindings(usRemoteResetEnable, _viewSource.FaultRemoteResetEnable, uslPairs, null, true, usTitleFault.Text);
            // The last five labels use `usTitleInverter`. `InverterAlarmEnable` is the final field
            // bound, matching the last combo binding above.
            BizBinding.AddBindings(usInverterSupport, _viewSource.InverterSupport, uslPairs, null, true, usTitleInverter.Text);
            BizBinding.AddBindings(usInverterSelectButton, _viewSource.InverterSelectButton, uslPairs, null, true, usTitleInverter.Text);
            BizBinding.AddBindings(usInverterAutoBypass, _viewSource.InverterAutoBypass, uslPairs, null, true, usTitleInverter.Text);
            BizBinding.AddBindings(usInverterFaultEnable, _viewSource.InverterFaultEnable, uslPairs, null, true, usTitleInverter.Text);
            BizBinding.AddBindings(usInverterAlarmEnable, _viewSource.InverterAlarmEnable, uslPairs, null, true, usTitleInverter.Text);
        }

    }
}
