/*
 * Wires each control of the unit protection setup panel to its matching value object on
 * _viewSource, all inside InitializeBinding. The method runs in stages. It fills every combo box
 * with its items, then binds each editor (text box or combo) through shared expression-pair lists
 * that tie the control's Text or SelectedValue and BackColor to the source's Parameter and
 * BackColor. After that it binds a caption label to the same source object using only the
 * BackColor pair. The simulation section also subscribes two PropertyChanged handlers, so running
 * the method more than once adds those handlers again.
 */
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public partial class UnitProtectionSubview : UserControl, IViewGroup<StuffUnitProtectionSetup, UnitProtectionWatch>
    {
        /// <summary>
        /// Order matters here. Combo items are filled before any SelectedValue binding, so a bound
        /// value has an item to select. The shared pair lists are built before the first
        /// AddBindings that takes them. Label bindings read each section's title text at the moment
        /// they run.
        /// </summary>
        private void InitializeBinding()
        {
            // All twelve fault enable combos share the FaultEnableType item set and show the raw
            // member name through ToString, whereas the alarm combos below use ToDisplayString.
            cboOcrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboThrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboPocrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboPsrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboUbcrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboJamFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboLsrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboGrZctFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboGrCtFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboUcrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboMcsFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboIocrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());

            // Eight alarm combos get the full AlarmEnableType list. The Lsr alarm combo is left
            // out here because it is filled further down with a reduced list, and the Psr, Mcs and
            // Iocr sections are given no alarm combo in this method.
            cboOcrAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboThrAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboPocrAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboUbcrAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboJamAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboGrZctAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboGrCtAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboUcrAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());

            // Each remaining combo is filled with the enum type its bound source value carries.
            // Pocr and Ubcr share CurrentCalculation, GrZct and GrCt share StartupBlockingType,
            // and the display text switches between ToString and ToDisplayString per type.
            cboThrCoolingMode.InitializeEnums<ThrCoolingModeType>(f => f.ToDisplayString());
            cboThrInputCurrent.InitializeEnums<InputCurrentType>(f => f.ToDisplayString());
            cboPocrCalculationMethod.InitializeEnums<CurrentCalculation>(f => f.ToString());
            cboPsrRunEnable.InitializeEnums<EnableType>(f => f.ToString());
            cboUbcrCalculationMethod.InitializeEnums<CurrentCalculation>(f => f.ToString());
            cboJamCalculationMethod.InitializeEnums<JamCalculation>(f => f.ToDisplayString());
            cboGrZctStartup.InitializeEnums<StartupBlockingType>(f => f.ToString());
            cboGrCtStartup.InitializeEnums<StartupBlockingType>(f => f.ToString());

            // The Lsr alarm combo is built by hand so that it offers only Disable and LatchedAlarm
            // instead of every AlarmEnableType member. InitializeNormal gets null for its first
            // two arguments and only the centering text flags.
            cboLsrAlarmEnable.InitializeNormal(null, null, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            // DisplayMember and ValueMember are set before DataSource, so when the list is
            // attached WinForms already shows Display and reports Value through SelectedValue,
            // which is the property the exComboBox pair binds.
            cboLsrAlarmEnable.DisplayMember = "Display";
            cboLsrAlarmEnable.ValueMember = "Value";
            // Each item pairs the display string with the enum value itself, so SelectedValue
            // yields an AlarmEnableType just as the InitializeEnums combos do. A source value
            // outside these two members has no item to match.
            cboLsrAlarmEnable.DataSource = new[] {
                    new DisplayValue<string, AlarmEnableType>(AlarmEnableType.Disable.ToDisplayString(), AlarmEnableType.Disable),
                    new DisplayValue<string, AlarmEnableType>(AlarmEnableType.LatchedAlarm.ToDisplayString(), AlarmEnableType.LatchedAlarm),
                };

            #region View
            // The unit ID header uses AddBindingsAlter instead of AddBindings, binding Text to
            // SubunitID.Parameter through a ProviderViaFormat wrapped by SkipCompare.From. It
            // passes TEXT_UNIT_ID where the other calls pass a section title or null, plus an
            // extra trailing false.
            usTop.AddBindingsAlter(_viewSource.SubunitID, c => c.Text, i => i.Parameter, SkipCompare.From(new ProviderViaFormat(_ConstantsSetup.FORMAT_A2750, _ConstantsSetup.TEXT_ALL)), false, _ConstantsSetup.TEXT_UNIT_ID, -1, false);
            #endregion

            // This list is shared by every text box below. The first pair ties Text to the
            // source's Parameter with both flags set, and the second ties the control's BackColor
            // to the source's BackColor with both flags cleared. Every call receives this same
            // list instance.
            List<ExpressionPair<UserTextBox>> exTextBox = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false),
            };
            // This is the combo counterpart of exTextBox. It binds SelectedValue instead of Text,
            // and the value pair's second flag is false where the text box pair has true; the
            // BackColor pair is identical.
            List<ExpressionPair<ComboBox>> exComboBox = new List<ExpressionPair<ComboBox>>
            {
                new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, false),
                new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false),
            };

            #region Thermal Overload
            // Combo bindings pass null as provider, whereas every text box binding in the
            // protection sections gets a provider, either built inline or held in a field.
            cboThrFaultEnable.AddBindings(_viewSource.ThrFaultFunction, exComboBox, null, false, null, -1);
            cboThrAlarmEnable.AddBindings(_viewSource.ThrAlarmFunction, exComboBox, null, false, null, -1);
            // ProviderUshort takes two numbers and ProviderUshortExponent takes a third. Each call
            // builds its own instance with its own arguments: ThrAlarmThreshold gets 10 and 100,
            // and ThrMotorTripClass gets 5 and 40.
            utbThrAlarmLevel.AddBindings(_viewSource.ThrAlarmThreshold, exTextBox, new ProviderUshort(10, 100), false, null, -1);
            utbThrMotorClass.AddBindings(_viewSource.ThrMotorTripClass, exTextBox, new ProviderUshort(5, 40), false, null, -1);
            // ThrServiceFactor (100, 200, 2) and ThrCurrentUnbalanceFactor (0, 100, 1) are the
            // only Thr fields bound through ProviderUshortExponent, and they use different third
            // arguments.
            utbThrServiceFactor.AddBindings(_viewSource.ThrServiceFactor, exTextBox, new ProviderUshortExponent(100, 200, 2), false, null, -1);
            utbThrUnbalanceFactor.AddBindings(_viewSource.ThrCurrentUnbalanceFactor, exTextBox, new ProviderUshortExponent(0, 100, 1), false, null, -1);
            cboThrInputCurrent.AddBindings(_viewSource.ThrInputCurrent, exComboBox, null, false, null, -1);
            cboThrCoolingMode.AddBindings(_viewSource.ThrCoolingMode, exComboBox, null, false, null, -1);
            utbThrFaultResetTimeout.AddBindings(_viewSource.ThrFaultResetTimeout, exTextBox, new ProviderUshort(60, 9999), false, null, -1);
            utbThrPauseTime.AddBindings(_viewSource.ThrPauseTime, exTextBox, new ProviderUshort(0, 9999), false, null, -1);
            utbThrRestartLevel.AddBindings(_viewSource.ThrRestartLevel, exTextBox, new ProviderUshort(10, 100), false, null, -1);
            #endregion

            #region Over-Current
            // In this section the fault and alarm levels get identical provider arguments (90,
            // 600). The two delays differ in both first and third argument, 1, 9999, 1 for the
            // fault against 5, 9999, 2 for the alarm.
            cboOcrFaultEnable.AddBindings(_viewSource.OcrFaultFunction, exComboBox, null, false, null, -1);
            cboOcrAlarmEnable.AddBindings(_viewSource.OcrAlarmFunction, exComboBox, null, false, null, -1);
            utbOcrFaultLevel.AddBindings(_viewSource.OcrFaultThreshold, exTextBox, new ProviderUshort(90, 600), false, null, -1);
            utbOcrFaultDelay.AddBindings(_viewSource.OcrFaultTimeDelay, exTextBox, new ProviderUshortExponent(1, 9999, 1), false, null, -1);
            utbOcrAlarmLevel.AddBindings(_viewSource.OcrAlarmThreshold, exTextBox, new ProviderUshort(90, 600), false, null, -1);
            utbOcrAlarmDelay.AddBindings(_viewSource.OcrAlarmTimeDelay, exTextBox, new ProviderUshortExponent(5, 9999, 2), false, null, -1);
            #endregion

            // The Pocr block binds no alarm delay. Its startup delay uses a third argument of 1
            // while its fault delay uses 2, and both levels share 70 and 90.
            cboPocrFaultEnable.AddBindings(_viewSource.PocrFaultFunction, exComboBox, null, false, null, -1);
            cboPocrAlarmEnable.AddBindings(_viewSource.PocrAlarmFunction, exComboBox, null, false, null, -1);
            utbPocrFaultLevel.AddBindings(_viewSource.PocrFaultThreshold, exTextBox, new ProviderUshort(70, 90), false, null, -1);
            utbPocrFaultDelay.AddBindings(_viewSource.PocrFaultTimeDelay, exTextBox, new ProviderUshortExponent(5, 5000, 2), false, null, -1);
            utbPocrAlarmLevel.AddBindings(_viewSource.PocrAlarmThreshold, exTextBox, new ProviderUshort(70, 90), false, null, -1);
            utbPocrStartupDelay.AddBindings(_viewSource.PocrStartupTimeDelay, exTextBox, new ProviderUshortExponent(0, 50, 1), false, null, -1);
            cboPocrCalculationMethod.AddBindings(_viewSource.PocrCalculationMethod, exComboBox, null, false, null, -1);

            // Psr binds only fault-side fields plus a run-enable combo filled with EnableType; no
            // alarm value is bound in this block.
            cboPsrFaultEnable.AddBindings(_viewSource.PsrFaultFunction, exComboBox, null, false, null, -1);
            utbPsrFaultLevel.AddBindings(_viewSource.PsrFaultThreshold, exTextBox, new ProviderUshort(100, 1000), false, null, -1);
            cboPsrRunEnable.AddBindings(_viewSource.PsrRunEnable, exComboBox, null, false, null, -1);
            utbPsrFaultDelay.AddBindings(_viewSource.PsrFaultTimeDelay, exTextBox, new ProviderUshortExponent(5, 200, 2), false, null, -1);

            // Ubcr binds fault and alarm levels and delays, a startup delay, and a calculation
            // method combo that shares CurrentCalculation with Pocr. Its startup delay takes the
            // same 0, 50, 1 arguments as Pocr's.
            cboUbcrFaultEnable.AddBindings(_viewSource.UbcrFaultFunction, exComboBox, null, false, null, -1);
            cboUbcrAlarmEnable.AddBindings(_viewSource.UbcrAlarmFunction, exComboBox, null, false, null, -1);
            utbUbcrFaultLevel.AddBindings(_viewSource.UbcrFaultThreshold, exTextBox, new ProviderUshort(10, 70), false, null, -1);
            utbUbcrFaultDelay.AddBindings(_viewSource.UbcrFaultTimeDelay, exTextBox, new ProviderUshortExponent(5, 5000, 2), false, null, -1);
            utbUbcrAlarmLevel.AddBindings(_viewSource.UbcrAlarmThreshold, exTextBox, new ProviderUshort(10, 70), false, null, -1);
            utbUbcrAlarmDelay.AddBindings(_viewSource.UbcrAlarmTimeDelay, exTextBox, new ProviderUshortExponent(5, 9999, 2), false, null, -1);
            utbUbcrStartupDelay.AddBindings(_viewSource.UbcrStartupTimeDelay, exTextBox, new ProviderUshortExponent(0, 50, 1), false, null, -1);
            cboUbcrCalculationMethod.AddBindings(_viewSource.UbcrCalculationMethod, exComboBox, null, false, null, -1);

            #region Jam Protection
            // The two delays here use different provider types. JamFaultTimeDelay gets plain
            // ProviderUshort (1, 500), while JamAlarmTimeDelay gets ProviderUshortExponent (5,
            // 9999, 2).
            cboJamFaultEnable.AddBindings(_viewSource.JamFaultFunction, exComboBox, null, false, null, -1);
            cboJamAlarmEnable.AddBindings(_viewSource.JamAlarmFunction, exComboBox, null, false, null, -1);
            utbJamFaultLevel.AddBindings(_viewSource.JamFaultThreshold, exTextBox, new ProviderUshort(100, 800), false, null, -1);
            utbJamFaultDelay.AddBindings(_viewSource.JamFaultTimeDelay, exTextBox, new ProviderUshort(1, 500), false, null, -1);
            utbJamAlarmLevel.AddBindings(_viewSource.JamAlarmThreshold, exTextBox, new ProviderUshort(100, 800), false, null, -1);
            utbJamAlarmDelay.AddBindings(_viewSource.JamAlarmTimeDelay, exTextBox, new ProviderUshortExponent(5, 9999, 2), false, null, -1);
            cboJamCalculationMethod.AddBindings(_viewSource.JamCalculationMethod, exComboBox, null, false, null, -1);
            #endregion

            // The Lsr alarm combo is bound with the same exComboBox pairs as every other combo;
            // only the two-item list attached above limits its choices.
            cboLsrFaultEnable.AddBindings(_viewSource.LsrFaultFunction, exComboBox, null, false, null, -1);
            cboLsrAlarmEnable.AddBindings(_viewSource.LsrAlarmFunction, exComboBox, null, false, null, -1);
            // LsrThreshold and LsrTimeDelay take the same provider arguments as JamFaultThreshold
            // and JamFaultTimeDelay, namely 100, 800 and 1, 500.
            utbLsrLevel.AddBindings(_viewSource.LsrThreshold, exTextBox, new ProviderUshort(100, 800), false, null, -1);
            utbLsrDelay.AddBindings(_viewSource.LsrTimeDelay, exTextBox, new ProviderUshort(1, 500), false, null, -1);

            #region Ground Fault - ZCT
            cboGrZctFaultEnable.AddBindings(_viewSource.GrZctFaultFunction, exComboBox, null, false, null, -1);
            cboGrZctAlarmEnable.AddBindings(_viewSource.GrZctAlarmFunction, exComboBox, null, false, null, -1);
            // The GrZct thresholds use ProviderUshortExponent (2, 2000, 2). Thresholds in the
            // other sections use ProviderUshort or a field-held provider.
            utbGrZctFaultLevel.AddBindings(_viewSource.GrZctFaultThreshold, exTextBox, new ProviderUshortExponent(2, 2000, 2), false, null, -1);
            utbGrZctFaultDelay.AddBindings(_viewSource.GrZctFaultTimeDelay, exTextBox, new ProviderUshortExponent(5, 5000, 2), false, null, -1);
            utbGrZctAlarmLevel.AddBindings(_viewSource.GrZctAlarmThreshold, exTextBox, new ProviderUshortExponent(2, 2000, 2), false, null, -1);
            utbGrZctAlarmDelay.AddBindings(_viewSource.GrZctAlarmTimeDelay, exTextBox, new ProviderUshortExponent(5, 9999, 2), false, null, -1);
            // cboGrZctStartup binds the source value GrZctStartupBlocking, so the control and
            // source names differ in this pair and the next section's matching pair.
            cboGrZctStartup.AddBindings(_viewSource.GrZctStartupBlocking, exComboBox, null, false, null, -1);
            utbGrZctStartupDelay.AddBindings(_viewSource.GrZctStartupTimeDelay, exTextBox, new ProviderUshortExponent(0, 500, 1), false, null, -1);
            #endregion

            #region Ground Fault - CT
            cboGrCtFaultEnable.AddBindings(_viewSource.GrCtFaultFunction, exComboBox, null, false, null, -1);
            cboGrCtAlarmEnable.AddBindings(_viewSource.GrCtAlarmFunction, exComboBox, null, false, null, -1);
            // The GrCt thresholds take _ppGrCtThreshold, a provider held in a field rather than
            // created inline. The fault and alarm levels are both handed that one instance.
            utbGrCtFaultLevel.AddBindings(_viewSource.GrCtFaultThreshold, exTextBox, _ppGrCtThreshold, false, null, -1);
            utbGrCtFaultDelay.AddBindings(_viewSource.GrCtFaultTimeDelay, exTextBox, new ProviderUshortExponent(5, 5000, 2), false, null, -1);
            utbGrCtAlarmLevel.AddBindings(_viewSource.GrCtAlarmThreshold, exTextBox, _ppGrCtThreshold, false, null, -1);
            utbGrCtAlarmDelay.AddBindings(_viewSource.GrCtAlarmTimeDelay, exTextBox, new ProviderUshortExponent(5, 9999, 2), false, null, -1);
            cboGrCtStartup.AddBindings(_viewSource.GrCtStartupBlocking, exComboBox, null, false, null, -1);
            utbGrCtStartupDelay.AddBindings(_viewSource.GrCtStartupTimeDelay, exTextBox, new ProviderUshortExponent(0, 500, 1), false, null, -1);
            #endregion

            // Ucr delays mix provider types. The fault delay uses ProviderUshort (1, 999), and the
            // alarm delay uses ProviderUshortExponent (5, 9999, 2).
            cboUcrFaultEnable.AddBindings(_viewSource.UcrFaultFunction, exComboBox, null, false, null, -1);
            cboUcrAlarmEnable.AddBindings(_viewSource.UcrAlarmFunction, exComboBox, null, false, null, -1);
            utbUcrFaultLevel.AddBindings(_viewSource.UcrFaultThreshold, exTextBox, new ProviderUshort(10, 90), false, null, -1);
            utbUcrFaultDelay.AddBindings(_viewSource.UcrFaultTimeDelay, exTextBox, new ProviderUshort(1, 999), false, null, -1);
            utbUcrAlarmLevel.AddBindings(_viewSource.UcrAlarmThreshold, exTextBox, new ProviderUshort(10, 90), false, null, -1);
            utbUcrAlarmDelay.AddBindings(_viewSource.UcrAlarmTimeDelay, exTextBox, new ProviderUshortExponent(5, 9999, 2), false, null, -1);

            #region Motor Cable Supervisor
            // The Mcs block binds fault fields only. Its delay uses ProviderUshortExponent with 1,
            // 100 and a third argument of 1.
            cboMcsFaultEnable.AddBindings(_viewSource.McsFaultFunction, exComboBox, null, false, null, -1);
            utbMcsFaultLevel.AddBindings(_viewSource.McsFaultThreshold, exTextBox, new ProviderUshort(5, 120), false, null, -1);
            utbMcsFaultDelay.AddBindings(_viewSource.McsFaultTimeDelay, exTextBox, new ProviderUshortExponent(1, 100, 1), false, null, -1);
            #endregion

            #region Internal Over-Current Protection
            cboIocrFaultEnable.AddBindings(_viewSource.IocrFaultFunction, exComboBox, null, false, null, -1);
            // _ppIocrThreshold is another field-held provider. As with Mcs, this block binds only
            // fault fields.
            utbIocrFaultLevel.AddBindings(_viewSource.IocrFaultThreshold, exTextBox, _ppIocrThreshold, false, null, -1);
            utbIocrFaultDelay.AddBindings(_viewSource.IocrFaultTimeDelay, exTextBox, new ProviderUshortExponent(0, 100, 1), false, null, -1);
            #endregion

            #region Label Binding
            // Caption labels bind only BackColor, so each label's color follows the same source
            // object as its editor. Every label call passes null as provider and true in the
            // position where editor calls pass false.
            List<ExpressionPair<UserLabel>> exBgColor = new List<ExpressionPair<UserLabel>>
            {
                new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor, false, false),
            };
            // Every label in a section receives that section's title string; all eleven usThr
            // labels pass usTitleThr.Text. The string is taken at this call, so a later change to
            // the title label's Text does not reach these bindings.
            usThrFaultEnable.AddBindings(_viewSource.ThrFaultFunction, exBgColor, null, true, usTitleThr.Text, -1);
            usThrAlarmEnable.AddBindings(_viewSource.ThrAlarmFunction, exBgColor, null, true, usTitleThr.Text, -1);
            usThrAlarmLevel.AddBindings(_viewSource.ThrAlarmThreshold, exBgColor, null, true, usTitleThr.Text, -1);
            usThrMotorClass.AddBindings(_viewSource.ThrMotorTripClass, exBgColor, null, true, usTitleThr.Text, -1);
            usThrCoolingMode.AddBindings(_viewSource.ThrCoolingMode, exBgColor, null, true, usTitleThr.Text, -1);
            usThrFaultResetTimeout.AddBindings(_viewSource.ThrFaultResetTimeout, exBgColor, null, true, usTitleThr.Text, -1);
            usThrRestartLevel.AddBindings(_viewSource.ThrRestartLevel, exBgColor, null, true, usTitleThr.Text, -1);
            usThrPauseTime.AddBindings(_viewSource.ThrPauseTime, exBgColor, null, true, usTitleThr.Text, -1);
            usThrServiceFactor.AddBindings(_viewSource.ThrServiceFactor, exBgColor, null, true, usTitleThr.Text, -1);
            usThrUnbalanceFactor.AddBindings(_viewSource.ThrCurrentUnbalanceFactor, exBgColor, null, true, usTitleThr.Text, -1);
            usThrInputCurrent.AddBindings(_viewSource.ThrInputCurrent, exBgColor, null, true, usTitleThr.Text, -1);
            // The Ocr labels mirror the six Ocr editors one for one, each paired with the same
            // source value its editor binds.
            usOcrFaultEnable.AddBindings(_viewSource.OcrFaultFunction, exBgColor, null, true, usTitleOcr.Text, -1);
            usOcrAlarmEnable.AddBindings(_viewSource.OcrAlarmFunction, exBgColor, null, true, usTitleOcr.Text, -1);
            usOcrFaultLevel.AddBindings(_viewSource.OcrFaultThreshold, exBgColor, null, true, usTitleOcr.Text, -1);
            usOcrFaultDelay.AddBindings(_viewSource.OcrFaultTimeDelay, exBgColor, null, true, usTitleOcr.Text, -1);
            usOcrAlarmLevel.AddBindings(_viewSource.OcrAlarmThreshold, exBgColor, null, true, usTitleOcr.Text, -1);
            usOcrAlarmDelay.AddBindings(_viewSource.OcrAlarmTimeDelay, exBgColor, null, true, usTitleOcr.Text, -1);
            usPocrFaultEnable.AddBindings(_viewSource.PocrFaultFunction, exBgColor, null, true, usTitlePocr.Text, -1);
            usPocrAlarmEnable.AddBindings(_viewSource.PocrAlarmFunction, exBgColor, null, true, usTitlePocr.Text, -1);
            usPocrFaultLevel.AddBindings(_viewSource.PocrFaultThreshold, exBgColor, null, true, usTitlePocr.Text, -1);
            usPocrFaultDelay.AddBindings(_viewSource.PocrFaultTimeDelay, exBgColor, null, true, usTitlePocr.Text, -1);
            usPocrAlarmLevel.AddBindings(_viewSource.PocrAlarmThreshold, exBgColor, null, true, usTitlePocr.Text, -1);
            usPocrStartupDelay.AddBindings(_viewSource.PocrStartupTimeDelay, exBgColor, null, true, usTitlePocr.Text, -1);
            usPocrCalculationMethod.AddBindings(_viewSource.PocrCalculationMethod, exBgColor, null, true, usTitlePocr.Text, -1);
            usPsrFaultEnable.AddBindings(_viewSource.PsrFaultFunction, exBgColor, null, true, usTitlePsr.Text, -1);
            usPsrFaultLevel.AddBindings(_viewSource.PsrFaultThreshold, exBgColor, null, true, usTitlePsr.Text, -1);
            usPsrRunEnable.AddBindings(_viewSource.PsrRunEnable, exBgColor, null, true, usTitlePsr.Text, -1);
            usPsrFaultDelay.AddBindings(_viewSource.PsrFaultTimeDelay, exBgColor, null, true, usTitlePsr.Text, -1);
            usUbcrFaultEnable.AddBindings(_viewSource.UbcrFaultFunction, exBgColor, null, true, usTitleUbcr.Text, -1);
            usUbcrAlarmEnable.AddBindings(_viewSource.UbcrAlarmFunction, exBgColor, null, true, usTitleUbcr.Text, -1);
            usUbcrFaultLevel.AddBindings(_viewSource.UbcrFaultThreshold, exBgColor, null, true, usTitleUbcr.Text, -1);
            usUbcrFaultDelay.AddBindings(_viewSource.UbcrFaultTimeDelay, exBgColor, null, true, usTitleUbcr.Text, -1);
            usUbcrAlarmLevel.AddBindings(_viewSource.UbcrAlarmThreshold, exBgColor, null, true, usTitleUbcr.Text, -1);
            usUbcrAlarmDelay.AddBindings(_viewSource.UbcrAlarmTimeDelay, exBgColor, null, true, usTitleUbcr.Text, -1);
            usUbcrStartupDelay.AddBindings(_viewSource.UbcrStartupTimeDelay, exBgColor, null, true, usTitleUbcr.Text, -1);
            usUbcrCalculationMethod.AddBindings(_viewSource.UbcrCalculationMethod, exBgColor, null, true, usTitleUbcr.Text, -1);
            usJamFaultEnable.AddBindings(_viewSource.JamFaultFunction, exBgColor, null, true, usTitleJam.Text, -1);
            usJamAlarmEnable.AddBindings(_viewSource.JamAlarmFunction, exBgColor, null, true, usTitleJam.Text, -1);
            usJamFaultLevel.AddBindings(_viewSource.JamFaultThreshold, exBgColor, null, true, usTitleJam.Text, -1);
            usJamFaultDelay.AddBindings(_viewSource.JamFaultTimeDelay, exBgColor, null, true, usTitleJam.Text, -1);
            usJamAlarmLevel.AddBindings(_viewSource.JamAlarmThreshold, exBgColor, null, true, usTitleJam.Text, -1);
            usJamAlarmDelay.AddBindings(_viewSource.JamAlarmTimeDelay, exBgColor, null, true, usTitleJam.Text, -1);
            usJamCalculationMethod.AddBindings(_viewSource.JamCalculationMethod, exBgColor, null, true, usTitleJam.Text, -1);
            usLsrFaultEnable.AddBindings(_viewSource.LsrFaultFunction, exBgColor, null, true, usTitleLsr.Text, -1);
            usLsrAlarmEnable.AddBindings(_viewSource.LsrAlarmFunction, exBgColor, null, true, usTitleLsr.Text, -1);
            // The GrZct labels take their title from usTitleGrzct, whose name is cased differently
            // from the GrZct prefix of the editors and source values.
            usGrZctFaultEnable.AddBindings(_viewSource.GrZctFaultFunction, exBgColor, null, true, usTitleGrzct.Text, -1);
            usGrZctAlarmEnable.AddBindings(_viewSource.GrZctAlarmFunction, exBgColor, null, true, usTitleGrzct.Text, -1);
            usGrZctFaultLevel.AddBindings(_viewSource.GrZctFaultThreshold, exBgColor, null, true, usTitleGrzct.Text, -1);
            usGrZctFaultDelay.AddBindings(_viewSource.GrZctFaultTimeDelay, exBgColor, null, true, usTitleGrzct.Text, -1);
            usGrZctAlarmLevel.AddBindings(_viewSource.GrZctAlarmThreshold, exBgColor, null, true, usTitleGrzct.Text, -1);
            usGrZctAlarmDelay.AddBindings(_viewSource.GrZctAlarmTimeDelay, exBgColor, null, true, usTitleGrzct.Text, -1);
            usGrZctStartup.AddBindings(_viewSource.GrZctStartupBlocking, exBgColor, null, true, usTitleGrzct.Text, -1);
            usGrZctStartupDelay.AddBindings(_viewSource.GrZctStartupTimeDelay, exBgColor, null, true, usTitleGrzct.Text, -1);
            usGrCtFaultEnable.AddBindings(_viewSource.GrCtFaultFunction, exBgColor, null, true, usTitleGrct.Text, -1);
            usGrCtAlarmEnable.AddBindings(_viewSource.GrCtAlarmFunction, exBgColor, null, true, usTitleGrct.Text, -1);
            usGrCtFaultLevel.AddBindings(_viewSource.GrCtFaultThreshold, exBgColor, null, true, usTitleGrct.Text, -1);
            usGrCtFaultDelay.AddBindings(_viewSource.GrCtFaultTimeDelay, exBgColor, null, true, usTitleGrct.Text, -1);
            usGrCtAlarmLevel.AddBindings(_viewSource.GrCtAlarmThreshold, exBgColor, null, true, usTitleGrct.Text, -1);
            usGrCtAlarmDelay.AddBindings(_viewSource.GrCtAlarmTimeDelay, exBgColor, null, true, usTitleGrct.Text, -1);
            usGrCtStartup.AddBindings(_viewSource.GrCtStartupBlocking, exBgColor, null, true, usTitleGrct.Text, -1);
            usGrCtStartupDelay.AddBindings(_viewSource.GrCtStartupTimeDelay, exBgColor, null, true, usTitleGrct.Text, -1);
            usUcrFaultEnable.AddBindings(_viewSource.UcrFaultFunction, exBgColor, null, true, usTitleUcr.Text, -1);
            usUcrAlarmEnable.AddBindings(_viewSource.UcrAlarmFunction, exBgColor, null, true, usTitleUcr.Text, -1);
            usUcrFaultLevel.AddBindings(_viewSource.UcrFaultThreshold, exBgColor, null, true, usTitleUcr.Text, -1);
            usUcrFaultDelay.AddBindings(_viewSource.UcrFaultTimeDelay, exBgColor, null, true, usTitleUcr.Text, -1);
            usUcrAlarmLevel.AddBindings(_viewSource.UcrAlarmThreshold, exBgColor, null, true, usTitleUcr.Text, -1);
            usUcrAlarmDelay.AddBindings(_viewSource.UcrAlarmTimeDelay, exBgColor, null, true, usTitleUcr.Text, -1);
            usMcsFaultEnable.AddBindings(_viewSource.McsFaultFunction, exBgColor, null, true, usTitleMcs.Text, -1);
            usMcsFaultLevel.AddBindings(_viewSource.McsFaultThreshold, exBgColor, null, true, usTitleMcs.Text, -1);
            usMcsFaultDelay.AddBindings(_viewSource.McsFaultTimeDelay, exBgColor, null, true, usTitleMcs.Text, -1);
            usIocrFaultEnable.AddBindings(_viewSource.IocrFaultFunction, exBgColor, null, true, usTitleIocr.Text, -1);
            usIocrFaultLevel.AddBindings(_viewSource.IocrFaultThreshold, exBgColor, null, true, usTitleIocr.Text, -1);
            usIocrFaultDelay.AddBindings(_viewSource.IocrFaultTimeDelay, exBgColor, null, true, usTitleIocr.Text, -1);
            #endregion

            #region Simulation
            // These handlers are attached every time this method runs. A second call would attach
            // them again, so each RatingCurrent or LoadType change would invoke each handler
            // twice.
            _viewSource.RatingCurrent.PropertyChanged += _viewSource_RatingCurrent_PropertyChanged;
            _viewSource.LoadType.PropertyChanged += _viewSource_LoadType_PropertyChanged;
            // cboLoadType is filled inside the simulation block but still ahead of its AddBindings
            // at the block's end, keeping the fill-before-bind order used above.
            cboLoadType.InitializeEnums<MotorType>(f => f.ToDisplayString());
            // RatingCurrent's text box gets no provider, unlike MotorFlc, which uses the
            // field-held _ppFullLoad.
            utbRatingCurrent.AddBindings(_viewSource.RatingCurrent, exTextBox, null, false, null, -1);
            // The simulation labels pass null instead of a section title; every other label
            // binding in this method passes one.
            usRatingCurrent.AddBindings(_viewSource.RatingCurrent, exBgColor, null, true, null, -1);
            utbFullLoadCurrent.AddBindings(_viewSource.MotorFlc, exTextBox, _ppFullLoad, false, null, -1);
            usFullLoadCurrent.AddBindings(_viewSource.MotorFlc, exBgColor, null, true, null, -1);
            cboLoadType.AddBindings(_viewSource.LoadType, exComboBox, null, false, null, -1);
            usLoadType.AddBindings(_viewSource.LoadType, exBgColor, null, true, null, -1);
            #endregion

            // PaintAmpere is assigned as PaintDescription on eight level fields: the Ocr, Jam and
            // Ucr fault and alarm levels, the Lsr level and the Mcs fault level. The Pocr, Ubcr,
            // ground fault and Iocr level fields are not given it here.
            utbOcrFaultLevel.PaintDescription = PaintAmpere;
            utbOcrAlarmLevel.PaintDescription = PaintAmpere;
            utbJamFaultLevel.PaintDescription = PaintAmpere;
            utbJamAlarmLevel.PaintDescription = PaintAmpere;
            utbUcrFaultLevel.PaintDescription = PaintAmpere;
            utbUcrAlarmLevel.PaintDescription = PaintAmpere;
            utbLsrLevel.PaintDescription = PaintAmpere;
            utbMcsFaultLevel.PaintDescription = PaintAmpere;
        }
    }
}
