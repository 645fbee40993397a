/*
 * A WinForms user control that shows and edits one 2750 unit's UI setup: the motor control button,
 * LED timing, LCD display and buzzer. Every input control and its caption label is bound to a
 * member of one UnitUIWatch, so the two layers meet only through that object. Apply takes values
 * from the caller, merges them into the watch, keeps them as the last-config buffer and rewrites
 * the group titles from the module types. The LastConfig getter writes the watch's edits back into
 * that buffer, so the caller sends the values shown in the controls. The constructor must build
 * the controls before it binds them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Unit.Setup {
   /// <summary>
   /// 2750 Acura 송출부 설정 : 2700v2 Unit.UISetup 공용
   /// </summary>
   [ToolboxItem(false)]
   public class UnitUISubviewDCH : UserControl, IView<StuffUnitUISetupWhole, UnitUIWatch> {
      /// <summary>
      /// Starts null. Each Apply replaces it with a list, which is empty when there is no data.
      /// </summary>
      private List<StuffUnitUISetupWhole> _lastConfigItem;

      /// <summary>
      /// 마지막 설정값 서버 전송요청용 버퍼
      /// </summary>
      public List<StuffUnitUISetupWhole> LastConfig {
         get {
            // Runs on every read, so the returned list holds the values in the controls at the
            // moment of reading, not those given to Apply.
            _viewSource.WriteChangesTo(_lastConfigItem);

            // This is the same list object that Apply or the setter stored, not a copy, so the
            // caller's items are the ones written into.
            return _lastConfigItem;
         }
         // Stores the list as given. Nothing is written into it until the getter runs.
         set { _lastConfigItem = value; }
      }

      #region ControlBinding

      /// <summary>
      /// 컨트롤에 DataBinding 한 결과 보노는 관찰 대삼 객체 
      /// </summary>
      public UnitUIWatch ViewSource {
         get { return _viewSource; }
         // The bindings are made once in the constructor against the instance held at that time.
         // This class does not wire an object set here to any control.
         set { _viewSource = value; }
      }

      /// <summary>
      /// 사용 중인 하부장비 ID
      /// </summary>
      public ushort SubunitID { get; set; }

      /// <summary>
      /// Created at field initialisation, so it already exists when the constructor calls
      /// InitializeBinding.
      /// </summary>
      private UnitUIWatch _viewSource = new UnitUIWatch();

      #endregion

      /// <summary>
      /// Stays null unless designer-added components are placed in it. Dispose releases it only
      /// when it is non-null.
      /// </summary>
      private IContainer components = null;

      public UnitUISubviewDCH() {
         InitializeComponent();
         // Must run after InitializeComponent, because every binding reads a control field and
         // several read a group title's Text.
         InitializeBinding();
      }

      /// <summary>
      /// 변경 요소 Border Color 설정용
      /// </summary>
      protected void InitializeBinding() {
         /*DropDown UI*/

         cboSelfRotationDisplayP.InitializeEnums<SelfRotationP>(f => f.ToDisplayString());
         // Each drop-down is filled with its enum's values, shown through ToDisplayString, before
         // the bindings below set SelectedValue. Three combos share the EnableState enum.
         cboPageOfRemoteControlP.InitializeEnums<PageTypeP>(f => f.ToDisplayString());
         cboLcdDisplayControlD.InitializeEnums<DisplayControlD>(f => f.ToDisplayString());
         cboModeOfControlD.InitializeEnums<ModeTypeD>(f => f.ToDisplayString());
         cboColumnOfModeD.InitializeEnums<ColumnTypeD>(f => f.ToDisplayString());
         cboPageOfColumnD.InitializeEnums<PageTypeD>(f => f.ToDisplayString());
         cboLcdForcesBlinkD.InitializeEnums<BlinkModeD>(f => f.ToDisplayString());
         cboBuzzerForButtonD.InitializeEnums<EnableState>(f => f.ToDisplayString());
         cboBuzzerForFaultAlarmD.InitializeEnums<EnableState>(f => f.ToDisplayString());
         cboMotorLedD.InitializeEnums<MotorLEDTypeD>(f => f.ToDisplayString());
        cboRunConfirmWindow.InitializeEnums<EnableState>(f => f.ToDisplayString());
        cboStopConfirmWindow.InitializeEnums<EnableState>(f => f.ToDisplayString());

         /*Text UI*/

         usTop.AddBindingsAlter(_viewSource.SubunitID, c => c.Text, i => i.Parameter, 
            SkipCompare.From(new ProviderViaFormat(_ConstantsSetup.FORMAT_A2750_DCH, _ConstantsSetup.TEXT_ALL)),
            false, _ConstantsSetup.TEXT_UNIT_ID);

         // One list is shared by every text box bound below. Text goes to Parameter and BackColor
         // to BackColor.
         var bindingsTbxSzVal_getCombined = new List<ExpressionPair<UserTextBox>> {
            new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
            new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false), 
         };

         // Combos bind SelectedValue rather than Text. The pair differs from the text-box list
         // only in the second flag of the value pair.
         var bindingsCboVal_getCombined = new List<ExpressionPair<ComboBox>> {
            new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, false),
            new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false),
         };

         /*Measurement Control*/

         var eventLedConfig = new ProviderUshortExponent(2, 50, 1);
         // eventLedConfig is used for every period field, including the buzzer period, and
         // ledPeriodConfig for every on-time field. The two differ only in their first argument, 2
         // against 1, and each instance is shared by several boxes.
         var ledPeriodConfig = new ProviderUshortExponent(1, 50, 1);
      
         // Each of the five LED groups (event, comm, alarm, fault, device) follows the same
         // pattern: a period box, then an on-time box.
         utbEventLedPeriodC.AddBindings(_viewSource.EventLedPeriodC, bindingsTbxSzVal_getCombined, eventLedConfig);
         utbEventLedOnTimeC.AddBindings(_viewSource.EventLedOnTimeC, bindingsTbxSzVal_getCombined, ledPeriodConfig);
         
         utbCommLedPeriodC.AddBindings(_viewSource.CommLedPeriodC, bindingsTbxSzVal_getCombined, eventLedConfig);
         utbCommLedOnTimeC.AddBindings(_viewSource.CommLedOnTimeC, bindingsTbxSzVal_getCombined, ledPeriodConfig);

         utbAlarmLedPeriodC.AddBindings(_viewSource.AlarmLedPeriodC, bindingsTbxSzVal_getCombined, eventLedConfig);
         utbAlarmLedOnTimeC.AddBindings(_viewSource.AlarmLedOnTimeC, bindingsTbxSzVal_getCombined, ledPeriodConfig);

         utbFaultLedPeriodC.AddBindings(_viewSource.FaultLedPeriodC, bindingsTbxSzVal_getCombined, eventLedConfig);
         utbFaultLedOnTimeC.AddBindings(_viewSource.FaultLedOnTimeC, bindingsTbxSzVal_getCombined, ledPeriodConfig);
         
         utbDeviceLedPeriodC.AddBindings(_viewSource.DeviceLedPeriodC, bindingsTbxSzVal_getCombined, eventLedConfig);
         utbDeviceLedOnTimeC.AddBindings(_viewSource.DeviceLedOnTimeC, bindingsTbxSzVal_getCombined, ledPeriodConfig);
         
         /* Local Display*/

         utbLcdBacklightTimeoutP.AddBindings(_viewSource.LcdBacklightTimeoutP, bindingsTbxSzVal_getCombined, new ProviderUshort(30, 999));
         // The setup exit timeouts use different bounds: this one gets 5 and 60, while
         // SetupExitTimeoutD below gets 60 and 3600.
         utbSetupExitTimeoutP.AddBindings(_viewSource.SetupExitTimeoutP, bindingsTbxSzVal_getCombined, new ProviderUshort(5, 60));
         
         /* Local Display Control*/

         cboSelfRotationDisplayP.AddBindings(_viewSource.SelfRotationDisplayP, bindingsCboVal_getCombined);
         cboPageOfRemoteControlP.AddBindings(_viewSource.PageOfRemoteControlP, bindingsCboVal_getCombined);
         // This D-suffixed timeout is bound among the P-section controls, but its caption label is
         // bound later under the D display title.
         utbLcdBacklightTimeoutD.AddBindings(_viewSource.LcdBacklightTimeoutD, bindingsTbxSzVal_getCombined, new ProviderUshort(30, 999));
         
         utbLcdBacklightBrightnessD.AddBindings(_viewSource.LcdBacklightBrightnessD, bindingsTbxSzVal_getCombined, new ProviderUshort(0, 100));
         utbLcdBacklightContrastD.AddBindings(_viewSource.LcdBacklightContrastD, bindingsTbxSzVal_getCombined, new ProviderUshort(1, 40));
         cboLcdDisplayControlD.AddBindings(_viewSource.LcdDisplayControlD, bindingsCboVal_getCombined);
         cboModeOfControlD.AddBindings(_viewSource.ModeOfControlD, bindingsCboVal_getCombined);
         cboColumnOfModeD.AddBindings(_viewSource.ColumnOfModeD, bindingsCboVal_getCombined);
         cboPageOfColumnD.AddBindings(_viewSource.PageOfColumnD, bindingsCboVal_getCombined);
         cboLcdForcesBlinkD.AddBindings(_viewSource.LcdForcesBlinkD, bindingsCboVal_getCombined);

         cboBuzzerForButtonD.AddBindings(_viewSource.BuzzerForButtonD, bindingsCboVal_getCombined);
         cboBuzzerForFaultAlarmD.AddBindings(_viewSource.BuzzerForFaultAlarmD, bindingsCboVal_getCombined);
         // The buzzer period and on-time reuse the LED providers, so changing either provider
         // object changes the LED boxes too.
         utbBuzzerPeriodD.AddBindings(_viewSource.BuzzerPeriodD, bindingsTbxSzVal_getCombined, eventLedConfig);
         utbBuzzerOnTimeD.AddBindings(_viewSource.BuzzerOnTimeD, bindingsTbxSzVal_getCombined, ledPeriodConfig);
         utbSetupExitTimeoutD.AddBindings(_viewSource.SetupExitTimeoutD, bindingsTbxSzVal_getCombined, new ProviderUshort(60, 3600));
         cboMotorLedD.AddBindings(_viewSource.MotorLedD, bindingsCboVal_getCombined);

         // None of these eight LC members is bound to a control in this method. Comparison is
         // switched off for each of them here.
         _viewSource.Run1LedColorLC.ShowComparison = false;
         _viewSource.Run2LedColorLC.ShowComparison = false;
         _viewSource.StopLedColorLC.ShowComparison = false;
         _viewSource.TestResetLedColorLC.ShowComparison = false;
         _viewSource.BuzzerForButtonLC.ShowComparison = false;
         _viewSource.BuzzerForFaultAlarmLC.ShowComparison = false;
         _viewSource.BuzzerPeriodLC.ShowComparison = false;
         _viewSource.BuzzerOnTimeLC.ShowComparison = false;

        /*Button*/
        utbControlButtonTimeDelay.AddBindings(_viewSource.ControlButtonTimeDelay, bindingsTbxSzVal_getCombined, new ProviderUshort(100, 5000));
        // Both confirm-window combos use the EnableState enum they were filled with above.
        cboRunConfirmWindow.AddBindings(_viewSource.RunConfirmWindow, bindingsCboVal_getCombined);
        cboStopConfirmWindow.AddBindings(_viewSource.StopConfirmWindow, bindingsCboVal_getCombined);
        // This box gets its own exponent provider with first argument 0, unlike the LED providers.
        utbStopExtensionTime.AddBindings(_viewSource.StopExtensionTime, bindingsTbxSzVal_getCombined, new ProviderUshortExponent(0, 20, 1));



        /* Label - 변경점 색상 표시 */
        var bindingsLblColor_getCombined = new List<ExpressionPair<UserLabel>> {
            new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor, false, false),
         };
         
         /* Local Display Control */
         usMotorLedD.AddBindings(_viewSource.MotorLedD, bindingsLblColor_getCombined, null, true);

         /* Measurement Control*/
         usEventLedPeriodC.AddBindings(_viewSource.EventLedPeriodC, bindingsLblColor_getCombined, null, true, usTitleLed.Text);
         // Each caption label follows its item's BackColor only. The title passed is the string
         // usTitleLed holds at this moment, not a live link to the label.
         usEventLedOnTimeC.AddBindings(_viewSource.EventLedOnTimeC, bindingsLblColor_getCombined, null, true, usTitleLed.Text);
         
         usCommLedPeriodC.AddBindings(_viewSource.CommLedPeriodC, bindingsLblColor_getCombined, null, true, usTitleLed.Text);
         usCommLedOnTimeC.AddBindings(_viewSource.CommLedOnTimeC, bindingsLblColor_getCombined, null, true, usTitleLed.Text);
         
         usAlarmLedPeriodC.AddBindings(_viewSource.AlarmLedPeriodC, bindingsLblColor_getCombined, null, true, usTitleLed.Text);
         usAlarmLedOnTimeC.AddBindings(_viewSource.AlarmLedOnTimeC, bindingsLblColor_getCombined, null, true, usTitleLed.Text);
         
         usFaultLedPeriodC.AddBindings(_viewSource.FaultLedPeriodC, bindingsLblColor_getCombined, null, true, usTitleLed.Text);
         usFaultLedOnTimeC.AddBindings(_viewSource.FaultLedOnTimeC, bindingsLblColor_getCombined, null, true, usTitleLed.Text);
         
         usDeviceLedPeriodC.AddBindings(_viewSource.DeviceLedPeriodC, bindingsLblColor_getCombined, null, true, usTitleLed.Text);
         usDeviceLedOnTimeC.AddBindings(_viewSource.DeviceLedOnTimeC, bindingsLblColor_getCombined, null, true, usTitleLed.Text);
         
         /* Local Display */
         usLcdBacklightTimeoutP.AddBindings(_viewSource.LcdBacklightTimeoutP, bindingsLblColor_getCombined, null, true, usTitlePDisp.Text);
         // usTitlePDisp.Text is read here, before any Apply. A title that Apply rewrites later
         // does not change what these bindings were given.
         usSetupExitTimeoutP.AddBindings(_viewSource.SetupExitTimeoutP, bindingsLblColor_getCombined, null, true, usTitlePDisp.Text);
         
         /* Local Display Control */
         usSelfRotationDisplayP.AddBindings(_viewSource.SelfRotationDisplayP, bindingsLblColor_getCombined, null, true, usTitlePDisp.Text);
         usPageOfRemoteControlP.AddBindings(_viewSource.PageOfRemoteControlP, bindingsLblColor_getCombined, null, true, usTitlePDisp.Text);
         
         /* Direct Display Control */
         usLcdBacklightTimeoutD.AddBindings(_viewSource.LcdBacklightTimeoutD, bindingsLblColor_getCombined, null, true, usTitleDDisp.Text);
         usLcdBacklightBrightnessD.AddBindings(_viewSource.LcdBacklightBrightnessD, bindingsLblColor_getCombined, null, true, usTitleDDisp.Text);
         usLcdBacklightContrastD.AddBindings(_viewSource.LcdBacklightContrastD, bindingsLblColor_getCombined, null, true, usTitleDDisp.Text);
         usLcdForcesBlinkD.AddBindings(_viewSource.LcdForcesBlinkD, bindingsLblColor_getCombined, null, true, usTitleDDisp.Text);
         usSetupExitTimeoutD.AddBindings(_viewSource.SetupExitTimeoutD, bindingsLblColor_getCombined, null, true, usTitleDDisp.Text);
         
         /* Direct Display Control */
         usLcdDisplayControlD.AddBindings(_viewSource.LcdDisplayControlD, bindingsLblColor_getCombined, null, true, usTitleDCtrl.Text);
         // The control-group labels receive usTitleDCtrl's text, while the other D display fields
         // above receive usTitleDDisp's.
         usModeOfControlD.AddBindings(_viewSource.ModeOfControlD, bindingsLblColor_getCombined, null, true, usTitleDCtrl.Text);
         usColumnOfModeD.AddBindings(_viewSource.ColumnOfModeD, bindingsLblColor_getCombined, null, true, usTitleDCtrl.Text);
         usPageOfColumnD.AddBindings(_viewSource.PageOfColumnD, bindingsLblColor_getCombined, null, true, usTitleDCtrl.Text);
         
         /* Direct Buzzer*/
         usBuzzerForButtonD.AddBindings(_viewSource.BuzzerForButtonD, bindingsLblColor_getCombined, null, true, usTitleDBuzz.Text);
         usBuzzerForFaultAlarmD.AddBindings(_viewSource.BuzzerForFaultAlarmD, bindingsLblColor_getCombined, null, true, usTitleDBuzz.Text);
         usBuzzerPeriodD.AddBindings(_viewSource.BuzzerPeriodD, bindingsLblColor_getCombined, null, true, usTitleDBuzz.Text);
         usBuzzerOnTimeD.AddBindings(_viewSource.BuzzerOnTimeD, bindingsLblColor_getCombined, null, true, usTitleDBuzz.Text);

        /* Button */
        usControlButtonTimeDelay.AddBindings(_viewSource.ControlButtonTimeDelay, bindingsLblColor_getCombined, null, true, usTitleButton.Text);
        // usMotorLedD, bound earlier, is the only caption label that is given no title text.
        usRunConfirmWindow.AddBindings(_viewSource.RunConfirmWindow, bindingsLblColor_getCombined, null, true, usTitleButton.Text);
        usStopConfirmWindow.AddBindings(_viewSource.StopConfirmWindow, bindingsLblColor_getCombined, null, true, usTitleButton.Text);
        usStopExtensionTime.AddBindings(_viewSource.StopExtensionTime, bindingsLblColor_getCombined, null, true, usTitleButton.Text);
      }

      /// <summary>
      /// 데이터 반영(모니터링용)
      /// </summary>
      /// <param name="data"></param>
      public void Apply(List<StuffUnitUISetupWhole> data) {
         // These defaults are what the titles show when the data is empty or holds more than one
         // item.
         var typeP = ModuleTypeP.A2750PC; //기본값
         var typeD = ModuleTypeD.A2750DC; //기본값
         var typeLC = ModuleTypeLC.A2750LC; //기본값

         // Null and empty input are treated the same: the watch is reset, the buffer becomes a new
         // empty list and the titles fall back to the defaults.
         if (data == null || data.Count <= 0) {
            _viewSource.ResetChanges();
            _lastConfigItem = new List<StuffUnitUISetupWhole>();
         }
         else {
            // Only a single item sets SubunitID and the module types. With two or more items,
            // SubunitID keeps its previous value and the titles use the defaults.
            if (data.Count == 1) {
               SubunitID = data[0].SubunitID;
               typeP = data[0].ModuleTypeP;
               typeD = data[0].ModuleTypeD;
               typeLC = data[0].ModuleTypeLC;
            }
            // Every item in the list is merged, not just the first. The second argument is null.
            _viewSource.MergeChanges(data, null);
            // Keeps the caller's list itself, so a later LastConfig read writes the edits into the
            // caller's item objects.
            _lastConfigItem = data;
         }
         // Only the title text is set inside InvokeLocal. The merge above runs on the caller's
         // thread.
         this.InvokeLocal(() => {
            // The P module type drives this one title, and the D module type drives the three
            // below. Each title is "Accura 2750" followed by the type's display string.
            usTitlePDisp.Text = string.Format("Accura 2750{0} LCD Display", 
               typeP.ToDisplayString());
            usTitleDDisp.Text = string.Format("Accura 2750{0} LCD Display", 
               typeD.ToDisplayString());
            usTitleDCtrl.Text = string.Format("Accura 2750{0} LCD Display Control", 
               typeD.ToDisplayString());
            usTitleDBuzz.Text = string.Format("Accura 2750{0} Buzzer",
               typeD.ToDisplayString());
         });
      }
      /// <summary>
      /// Single-item overload. src supplies the values to show, and prev, when given, is compared
      /// against them.
      /// </summary>
      public void Apply(StuffUnitUISetupWhole src, StuffUnitUISetupWhole prev) {
         var typeP = ModuleTypeP.A2750PC; //기본값
         var typeD = ModuleTypeD.A2750DC; //기본값
         var typeLC = ModuleTypeLC.A2750LC; //기본값

         if (src == null) {
            _viewSource.ResetChanges();
            _lastConfigItem = new List<StuffUnitUISetupWhole>();
         }
         else {
            // Unlike the list overload, a non-null src always sets SubunitID and all three module
            // types.
            SubunitID = src.SubunitID;
            typeP = src.ModuleTypeP;
            typeD = src.ModuleTypeD;
            typeLC = src.ModuleTypeLC;
            // Wraps src as a one-element sequence so the same MergeChanges used by the list
            // overload applies.
            _viewSource.MergeChanges(Enumerable.Repeat(src, 1), null);
            // Runs after the merge, so the comparison sees the values just taken from src.
            if (prev != null) _viewSource.ApplyChangesWithColor(prev);
            // The buffer holds prev when it is given, otherwise src. LastConfig then writes the
            // user's edits into that chosen object.
            _lastConfigItem = Enumerable.Repeat(prev ?? src, 1).ToList();
         }
         // The same title logic as the list overload, driven by src's module types or by the
         // defaults when src is null.
         this.InvokeLocal(() => {
            usTitlePDisp.Text = string.Format("Accura 2750{0} LCD Display", 
               typeP.ToDisplayString());
            usTitleDDisp.Text = string.Format("Accura 2750{0} LCD Display", 
               typeD.ToDisplayString());
            usTitleDCtrl.Text = string.Format("Accura 2750{0} LCD Display Control", 
               typeD.ToDisplayString());
            usTitleDBuzz.Text = string.Format("Accura 2750{0} Buzzer",
               typeD.ToDisplayString());
         });
      }

      /// <summary>
      /// 닫기 버튼 표시 옵션 변경
      /// </summary>
      /// <param name="isVisible"></param>
      public void ShowCloseButton(bool isVisible) {
         // Changes only the button's visibility. ubClose_Click is unaffected.
         ubClose.Visible = isVisible;
      }

      private void ubClose_Click(object sender, EventArgs e) {
         // Hides the whole control without disposing it or removing it from its parent, so setting
         // Visible back to true shows it again with its bindings intact.
         Visible = false;
      }

      protected override void Dispose(bool disposing) {
         // Managed resources are released only on an explicit Dispose, not from the finaliser
         // path.
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region 구성요소 디자이너에서 생성한 코드

      /// <summary>
      /// Designer-built layout: creates, positions and captions every control. A control renamed or
      /// removed here must also be changed in InitializeBinding, which refers to each one by field.
      /// </summary>
      private void InitializeComponent() {
         this.panel1 = new System.Windows.Forms.Panel();
         this.utbStopExtensionTime = new LanvoNix.Presentation.UserTextBox();
         this.usStopExtensionTime = new LanvoNix.Presentation.UserLabel();
         this.cboStopConfirmWindow = new System.Windows.Forms.ComboBox();
         this.cboRunConfirmWindow = new System.Windows.Forms.ComboBox();
         this.usRunConfirmWindow = new LanvoNix.Presentation.UserLabel();
         this.usStopConfirmWindow = new LanvoNix.Presentation.UserLabel();
         this.usControlButtonTimeDelay = new LanvoNix.Presentation.UserLabel();
         this.utbControlButtonTimeDelay = new LanvoNix.Presentation.UserTextBox();
         this.usTitleButton = new LanvoNix.Presentation.UserGroupLabel();
         this.cboPageOfColumnD = new System.Windows.Forms.ComboBox();
         this.cboColumnOfModeD = new System.Windows.Forms.ComboBox();
         this.cboModeOfControlD = new System.Windows.Forms.ComboBox();
         this.cboMotorLedD = new System.Windows.Forms.ComboBox();
         this.cboBuzzerForFaultAlarmD = new System.Windows.Forms.ComboBox();
         this.cboBuzzerForButtonD = new System.Windows.Forms.ComboBox();
         this.cboLcdForcesBlinkD = new System.Windows.Forms.ComboBox();
         this.cboLcdDisplayControlD = new System.Windows.Forms.ComboBox();
         this.cboPageOfRemoteControlP = new System.Windows.Forms.ComboBox();
         this.cboSelfRotationDisplayP = new System.Windows.Forms.ComboBox();
         this.utbFaultLedOnTimeC = new LanvoNix.Presentation.UserTextBox();
         this.utbEventLedOnTimeC = new LanvoNix.Presentation.UserTextBox();
         this.utbCommLedOnTimeC = new LanvoNix.Presentation.UserTextBox();
         this.utbFaultLedPeriodC = new LanvoNix.Presentation.UserTextBox();
         this.utbEventLedPeriodC = new LanvoNix.Presentation.UserTextBox();
         this.utbCommLedPeriodC = new LanvoNix.Presentation.UserTextBox();
         this.utbDeviceLedPeriodC = new LanvoNix.Presentation.UserTextBox();
         this.utbDeviceLedOnTimeC = new LanvoNix.Presentation.UserTextBox();
         this.usEventLedOnTimeC = new LanvoNix.Presentation.UserLabel();
         this.utbBuzzerOnTimeD = new LanvoNix.Presentation.UserTextBox();
         this.utbLcdBacklightBrightnessD = new LanvoNix.Presentation.UserTextBox();
         this.utbAlarmLedOnTimeC = new LanvoNix.Presentation.UserTextBox();
         this.utbAlarmLedPeriodC = new LanvoNix.Presentation.UserTextBox();
         this.utbBuzzerPeriodD = new LanvoNix.Presentation.UserTextBox();
         this.utbLcdBacklightTimeoutD = new LanvoNix.Presentation.UserTextBox();
         this.utbLcdBacklightContrastD = new LanvoNix.Presentation.UserTextBox();
         this.usFaultLedPeriodC = new LanvoNix.Presentation.UserLabel();
         this.usAlarmLedOnTimeC = new LanvoNix.Presentation.UserLabel();
         this.usAlarmLedPeriodC = new LanvoNix.Presentation.UserLabel();
         this.utbSetupExitTimeoutD = new LanvoNix.Presentation.UserTextBox();
         this.usDeviceLedOnTimeC = new LanvoNix.Presentation.UserLabel();
         this.usDeviceLedPeriodC = new LanvoNix.Presentation.UserLabel();
         this.usFaultLedOnTimeC = new LanvoNix.Presentation.UserLabel();
         this.usCommLedOnTimeC = new LanvoNix.Presentation.UserLabel();
         this.usCommLedPeriodC = new LanvoNix.Presentation.UserLabel();
         this.usEventLedPeriodC = new LanvoNix.Presentation.UserLabel();
         this.utbLcdBacklightTimeoutP = new LanvoNix.Presentation.UserTextBox();
         this.utbSetupExitTimeoutP = new LanvoNix.Presentation.UserTextBox();
         this.usSetupExitTimeoutP = new LanvoNix.Presentation.UserLabel();
         this.usPageOfRemoteControlP = new LanvoNix.Presentation.UserLabel();
         this.usSelfRotationDisplayP = new LanvoNix.Presentation.UserLabel();
         this.usLcdBacklightTimeoutP = new LanvoNix.Presentation.UserLabel();
         this.usLcdForcesBlinkD = new LanvoNix.Presentation.UserLabel();
         this.usColumnOfModeD = new LanvoNix.Presentation.UserLabel();
         this.usBuzzerForFaultAlarmD = new LanvoNix.Presentation.UserLabel();
         this.usBuzzerForButtonD = new LanvoNix.Presentation.UserLabel();
         this.usSetupExitTimeoutD = new LanvoNix.Presentation.UserLabel();
         this.usLcdBacklightTimeoutD = new LanvoNix.Presentation.UserLabel();
         this.usBuzzerPeriodD = new LanvoNix.Presentation.UserLabel();
         this.usModeOfControlD = new LanvoNix.Presentation.UserLabel();
         this.usMotorLedD = new LanvoNix.Presentation.UserLabel();
         this.usBuzzerOnTimeD = new LanvoNix.Presentation.UserLabel();
         this.usLcdBacklightContrastD = new LanvoNix.Presentation.UserLabel();
         this.usLcdDisplayControlD = new LanvoNix.Presentation.UserLabel();
         this.usPageOfColumnD = new LanvoNix.Presentation.UserLabel();
         this.usLcdBacklightBrightnessD = new LanvoNix.Presentation.UserLabel();
         this.usTitleRun = new LanvoNix.Presentation.UserGroupLabel();
         this.usTitleLed = new LanvoNix.Presentation.UserGroupLabel();
         this.usTitlePDisp = new LanvoNix.Presentation.UserGroupLabel();
         this.usTitleDBuzz = new LanvoNix.Presentation.UserGroupLabel();
         this.usTitleDCtrl = new LanvoNix.Presentation.UserGroupLabel();
         this.usTitleDDisp = new LanvoNix.Presentation.UserGroupLabel();
         this.ubClose = new LanvoNix.Presentation.UserButtonExit();
         this.usTop = new LanvoNix.Presentation.UserMenuTitle();
         this.panel1.SuspendLayout();
         this.SuspendLayout();
         // 
         // panel1
         // 
         this.panel1.BackColor = System.Drawing.Color.White;
         this.panel1.Controls.Add(this.utbStopExtensionTime);
         this.panel1.Controls.Add(this.usStopExtensionTime);
         this.panel1.Controls.Add(this.cboStopConfirmWindow);
         this.panel1.Controls.Add(this.cboRunConfirmWindow);
         this.panel1.Controls.Add(this.usRunConfirmWindow);
         this.panel1.Controls.Add(this.usStopConfirmWindow);
         this.panel1.Controls.Add(this.usControlButtonTimeDelay);
         this.panel1.Controls.Add(this.utbControlButtonTimeDelay);
         this.panel1.Controls.Add(this.usTitleButton);
         this.panel1.Controls.Add(this.cboPageOfColumnD);
         this.panel1.Controls.Add(this.cboColumnOfModeD);
         this.panel1.Controls.Add(this.cboModeOfControlD);
         this.panel1.Controls.Add(this.cboMotorLedD);
         this.panel1.Controls.Add(this.cboBuzzerForFaultAlarmD);
         this.panel1.Controls.Add(this.cboBuzzerForButtonD);
         this.panel1.Controls.Add(this.cboLcdForcesBlinkD);
         this.panel1.Controls.Add(this.cboLcdDisplayControlD);
         this.panel1.Controls.Add(this.cboPageOfRemoteControlP);
         this.panel1.Controls.Add(this.cboSelfRotationDisplayP);
         this.panel1.Controls.Add(this.utbFaultLedOnTimeC);
         this.panel1.Controls.Add(this.utbEventLedOnTimeC);
         this.panel1.Controls.Add(this.utbCommLedOnTimeC);
         this.panel1.Controls.Add(this.utbFaultLedPeriodC);
         this.panel1.Controls.Add(this.utbEventLedPeriodC);
         this.panel1.Controls.Add(this.utbCommLedPeriodC);
         this.panel1.Controls.Add(this.utbDeviceLedPeriodC);
         this.panel1.Controls.Add(this.utbDeviceLedOnTimeC);
         this.panel1.Controls.Add(this.usEventLedOnTimeC);
         this.panel1.Controls.Add(this.utbBuzzerOnTimeD);
         this.panel1.Controls.Add(this.utbLcdBacklightBrightnessD);
         this.panel1.Controls.Add(this.utbAlarmLedOnTimeC);
         this.panel1.Controls.Add(this.utbAlarmLedPeriodC);
         this.panel1.Controls.Add(this.utbBuzzerPeriodD);
         this.panel1.Controls.Add(this.utbLcdBacklightTimeoutD);
         this.panel1.Controls.Add(this.utbLcdBacklightContrastD);
         this.panel1.Controls.Add(this.usFaultLedPeriodC);
         this.panel1.Controls.Add(this.usAlarmLedOnTimeC);
         this.panel1.Controls.Add(this.usAlarmLedPeriodC);
         this.panel1.Controls.Add(this.utbSetupExitTimeoutD);
         this.panel1.Controls.Add(this.usDeviceLedOnTimeC);
         this.panel1.Controls.Add(this.usDeviceLedPeriodC);
         this.panel1.Controls.Add(this.usFaultLedOnTimeC);
         this.panel1.Controls.Add(this.usCommLedOnTimeC);
         this.panel1.Controls.Add(this.usCommLedPeriodC);
         this.panel1.Controls.Add(this.usEventLedPeriodC);
         this.panel1.Controls.Add(this.utbLcdBacklightTimeoutP);
         this.panel1.Controls.Add(this.utbSetupExitTimeoutP);
         this.panel1.Controls.Add(this.usSetupExitTimeoutP);
         this.panel1.Controls.Add(this.usPageOfRemoteControlP);
         this.panel1.Controls.Add(this.usSelfRotationDisplayP);
         this.panel1.Controls.Add(this.usLcdBacklightTimeoutP);
         this.panel1.Controls.Add(this.usLcdForcesBlinkD);
         this.panel1.Controls.Add(this.usColumnOfModeD);
         this.panel1.Controls.Add(this.usBuzzerForFaultAlarmD);
         this.panel1.Controls.Add(this.usBuzzerForButtonD);
         this.panel1.Controls.Add(this.usSetupExitTimeoutD);
         this.panel1.Controls.Add(this.usLcdBacklightTimeoutD);
         this.panel1.Controls.Add(this.usBuzzerPeriodD);
         this.panel1.Controls.Add(this.usModeOfControlD);
         this.panel1.Controls.Add(this.usMotorLedD);
         this.panel1.Controls.Add(this.usBuzzerOnTimeD);
         this.panel1.Controls.Add(this.usLcdBacklightContrastD);
         this.panel1.Controls.Add(this.usLcdDisplayControlD);
         this.panel1.Controls.Add(this.usPageOfColumnD);
         this.panel1.Controls.Add(this.usLcdBacklightBrightnessD);
         this.panel1.Controls.Add(this.usTitleRun);
         this.panel1.Controls.Add(this.usTitleLed);
         this.panel1.Controls.Add(this.usTitlePDisp);
         this.panel1.Controls.Add(this.usTitleDBuzz);
         this.panel1.Controls.Add(this.usTitleDCtrl);
         this.panel1.Controls.Add(this.usTitleDDisp);
         this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
         this.panel1.Location = new System.Drawing.Point(1, 26);
         this.panel1.Name = "panel1";
         this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
         this.panel1.Size = new System.Drawing.Size(908, 451);
         this.panel1.TabIndex = 2;
         // 
         // utbStopExtensionTime
         // 
         this.utbStopExtensionTime.Alignment = System.Drawing.StringAlignment.Far;
         this.utbStopExtensionTime.BackColor = System.Drawing.SystemColors.Window;
         this.utbStopExtensionTime.DefaultText = "";
         this.utbStopExtensionTime.Location = new System.Drawing.Point(350, 137);
         this.utbStopExtensionTime.Margin = new System.Windows.Forms.Padding(0);
         this.utbStopExtensionTime.Name = "utbStopExtensionTime";
         this.utbStopExtensionTime.ReadOnly = false;
         this.utbStopExtensionTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.utbStopExtensionTime.Size = new System.Drawing.Size(90, 22);
         this.utbStopExtensionTime.TabIndex = 11;
         // 
         // usStopExtensionTime
         // 
         this.usStopExtensionTime.Alignment = System.Drawing.StringAlignment.Near;
         this.usStopExtensionTime.AllowNarrowSetWidth = true;
         this.usStopExtensionTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usStopExtensionTime.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usStopExtensionTime.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usStopExtensionTime.Location = new System.Drawing.Point(235, 137);
         this.usStopExtensionTime.Margin = new System.Windows.Forms.Padding(0);
         this.usStopExtensionTime.MaximumRatio = 0.95F;
         this.usStopExtensionTime.Name = "usStopExtensionTime";
         this.usStopExtensionTime.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usStopExtensionTime.Size = new System.Drawing.Size(115, 22);
         this.usStopExtensionTime.TabIndex = 10;
         this.usStopExtensionTime.Text = "STOP Extension Time [sec]";
         // 
         // cboStopConfirmWindow
         // 
         this.cboStopConfirmWindow.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.cboStopConfirmWindow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboStopConfirmWindow.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cboStopConfirmWindow.FormattingEnabled = true;
         this.cboStopConfirmWindow.ItemHeight = 16;
         this.cboStopConfirmWindow.Location = new System.Drawing.Point(350, 112);
         this.cboStopConfirmWindow.Margin = new System.Windows.Forms.Padding(0);
         this.cboStopConfirmWindow.Name = "cboStopConfirmWindow";
         this.cboStopConfirmWindow.Size = new System.Drawing.Size(90, 22);
         this.cboStopConfirmWindow.TabIndex = 7;
         // 
         // cboRunConfirmWindow
         // 
         this.cboRunConfirmWindow.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.cboRunConfirmWindow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboRunConfirmWindow.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cboRunConfirmWindow.FormattingEnabled = true;
         this.cboRunConfirmWindow.ItemHeight = 16;
         this.cboRunConfirmWindow.Location = new System.Drawing.Point(134, 112);
         this.cboRunConfirmWindow.Margin = new System.Windows.Forms.Padding(0);
         this.cboRunConfirmWindow.Name = "cboRunConfirmWindow";
         this.cboRunConfirmWindow.Size = new System.Drawing.Size(90, 22);
         this.cboRunConfirmWindow.TabIndex = 5;
         // 
         // usRunConfirmWindow
         // 
         this.usRunConfirmWindow.Alignment = System.Drawing.StringAlignment.Near;
         this.usRunConfirmWindow.AllowNarrowSetWidth = true;
         this.usRunConfirmWindow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usRunConfirmWindow.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usRunConfirmWindow.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usRunConfirmWindow.IsSplit = true;
         this.usRunConfirmWindow.Location = new System.Drawing.Point(19, 110);
         this.usRunConfirmWindow.Margin = new System.Windows.Forms.Padding(0);
         this.usRunConfirmWindow.MaximumRatio = 0.95F;
         this.usRunConfirmWindow.Name = "usRunConfirmWindow";
         this.usRunConfirmWindow.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
         this.usRunConfirmWindow.Size = new System.Drawing.Size(115, 24);
         this.usRunConfirmWindow.TabIndex = 4;
         this.usRunConfirmWindow.Text = "RUN Confirm Window of A2700D";
         // 
         // usStopConfirmWindow
         // 
         this.usStopConfirmWindow.Alignment = System.Drawing.StringAlignment.Near;
         this.usStopConfirmWindow.AllowNarrowSetWidth = true;
         this.usStopConfirmWindow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usStopConfirmWindow.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usStopConfirmWindow.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usStopConfirmWindow.IsSplit = true;
         this.usStopConfirmWindow.Location = new System.Drawing.Point(235, 110);
         this.usStopConfirmWindow.Margin = new System.Windows.Forms.Padding(11, 0, 0, 0);
         this.usStopConfirmWindow.MaximumRatio = 0.95F;
         this.usStopConfirmWindow.Name = "usStopConfirmWindow";
         this.usStopConfirmWindow.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
         this.usStopConfirmWindow.Size = new System.Drawing.Size(115, 24);
         this.usStopConfirmWindow.TabIndex = 6;
         this.usStopConfirmWindow.Text = "STOP Confirm Window of A2700D";
         // 
         // usControlButtonTimeDelay
         // 
         this.usControlButtonTimeDelay.Alignment = System.Drawing.StringAlignment.Near;
         this.usControlButtonTimeDelay.AllowNarrowSetWidth = true;
         this.usControlButtonTimeDelay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usControlButtonTimeDelay.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usControlButtonTimeDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usControlButtonTimeDelay.IsSplit = true;
         this.usControlButtonTimeDelay.Location = new System.Drawing.Point(19, 135);
         this.usControlButtonTimeDelay.Margin = new System.Windows.Forms.Padding(0);
         this.usControlButtonTimeDelay.MaximumRatio = 0.95F;
         this.usControlButtonTimeDelay.Name = "usControlButtonTimeDelay";
         this.usControlButtonTimeDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
         this.usControlButtonTimeDelay.Size = new System.Drawing.Size(115, 24);
         this.usControlButtonTimeDelay.TabIndex = 8;
         this.usControlButtonTimeDelay.Text = "Time Delay of A2750 button [ms]";
         // 
         // utbControlButtonTimeDelay
         // 
         this.utbControlButtonTimeDelay.Alignment = System.Drawing.StringAlignment.Far;
         this.utbControlButtonTimeDelay.BackColor = System.Drawing.SystemColors.Window;
         this.utbControlButtonTimeDelay.DefaultText = "";
         this.utbControlButtonTimeDelay.Location = new System.Drawing.Point(134, 137);
         this.utbControlButtonTimeDelay.Margin = new System.Windows.Forms.Padding(0);
         this.utbControlButtonTimeDelay.Name = "utbControlButtonTimeDelay";
         this.utbControlButtonTimeDelay.ReadOnly = false;
         this.utbControlButtonTimeDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.utbControlButtonTimeDelay.Size = new System.Drawing.Size(90, 22);
         this.utbControlButtonTimeDelay.TabIndex = 9;
         // 
         // usTitleButton
         // 
         this.usTitleButton.Alignment = System.Drawing.StringAlignment.Near;
         this.usTitleButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
         this.usTitleButton.LineAlignment = System.Drawing.StringAlignment.Near;
         this.usTitleButton.Location = new System.Drawing.Point(10, 79);
         this.usTitleButton.Margin = new System.Windows.Forms.Padding(5);
         this.usTitleButton.Name = "usTitleButton";
         this.usTitleButton.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
         this.usTitleButton.Size = new System.Drawing.Size(439, 89);
         this.usTitleButton.TabIndex = 3;
         this.usTitleButton.Text = "Motor Control Button";
         // 
         // cboPageOfColumnD
         // 
         this.cboPageOfColumnD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.cboPageOfColumnD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboPageOfColumnD.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cboPageOfColumnD.FormattingEnabled = true;
         this.cboPageOfColumnD.ItemHeight = 16;
         this.cboPageOfColumnD.Location = new System.Drawing.Point(799, 187);
         this.cboPageOfColumnD.Margin = new System.Windows.Forms.Padding(0);
         this.cboPageOfColumnD.Name = "cboPageOfColumnD";
         this.cboPageOfColumnD.Size = new System.Drawing.Size(90, 22);
         this.cboPageOfColumnD.TabIndex = 61;
         // 
         // cboColumnOfModeD
         // 
         this.cboColumnOfModeD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.cboColumnOfModeD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboColumnOfModeD.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cboColumnOfModeD.FormattingEnabled = true;
         this.cboColumnOfModeD.ItemHeight = 16;
         this.cboColumnOfModeD.Location = new System.Drawing.Point(583, 187);
         this.cboColumnOfModeD.Margin = new System.Windows.Forms.Padding(0);
         this.cboColumnOfModeD.Name = "cboColumnOfModeD";
         this.cboColumnOfModeD.Size = new System.Drawing.Size(90, 22);
         this.cboColumnOfModeD.TabIndex = 59;
         // 
         // cboModeOfControlD
         // 
         this.cboModeOfControlD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.cboModeOfControlD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboModeOfControlD.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cboModeOfControlD.FormattingEnabled = true;
         this.cboModeOfControlD.ItemHeight = 16;
         this.cboModeOfControlD.Location = new System.Drawing.Point(799, 162);
         this.cboModeOfControlD.Margin = new System.Windows.Forms.Padding(0);
         this.cboModeOfControlD.Name = "cboModeOfControlD";
         this.cboModeOfControlD.Size = new System.Drawing.Size(90, 22);
         this.cboModeOfControlD.TabIndex = 57;
         // 
         // cboMotorLedD
         // 
         this.cboMotorLedD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.cboMotorLedD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboMotorLedD.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cboMotorLedD.FormattingEnabled = true;
         this.cboMotorLedD.ItemHeight = 16;
         this.cboMotorLedD.Location = new System.Drawing.Point(134, 38);
         this.cboMotorLedD.Margin = new System.Windows.Forms.Padding(0);
         this.cboMotorLedD.Name = "cboMotorLedD";
         this.cboMotorLedD.Size = new System.Drawing.Size(125, 22);
         this.cboMotorLedD.TabIndex = 2;
         // 
         // cboBuzzerForFaultAlarmD
         // 
         this.cboBuzzerForFaultAlarmD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.cboBuzzerForFaultAlarmD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboBuzzerForFaultAlarmD.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cboBuzzerForFaultAlarmD.FormattingEnabled = true;
         this.cboBuzzerForFaultAlarmD.ItemHeight = 16;
         this.cboBuzzerForFaultAlarmD.Location = new System.Drawing.Point(799, 261);
         this.cboBuzzerForFaultAlarmD.Margin = new System.Windows.Forms.Padding(0);
         this.cboBuzzerForFaultAlarmD.Name = "cboBuzzerForFaultAlarmD";
         this.cboBuzzerForFaultAlarmD.Size = new System.Drawing.Size(90, 22);
         this.cboBuzzerForFaultAlarmD.TabIndex = 66;
         // 
         // cboBuzzerForButtonD
         // 
         this.cboBuzzerForButtonD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.cboBuzzerForButtonD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboBuzzerForButtonD.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cboBuzzerForButtonD.FormattingEnabled = true;
         this.cboBuzzerForButtonD.ItemHeight = 16;
         this.cboBuzzerForButtonD.Location = new System.Drawing.Point(583, 261);
         this.cboBuzzerForButtonD.Margin = new System.Windows.Forms.Padding(0);
         this.cboBuzzerForButtonD.Name = "cboBuzzerForButtonD";
         this.cboBuzzerForButtonD.Size = new System.Drawing.Size(90, 22);
         this.cboBuzzerForButtonD.TabIndex = 64;
         // 
         // cboLcdForcesBlinkD
         // 
         this.cboLcdForcesBlinkD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.cboLcdForcesBlinkD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboLcdForcesBlinkD.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cboLcdForcesBlinkD.FormattingEnabled = true;
         this.cboLcdForcesBlinkD.ItemHeight = 16;
         this.cboLcdForcesBlinkD.Location = new System.Drawing.Point(799, 63);
         this.cboLcdForcesBlinkD.Margin = new System.Windows.Forms.Padding(0);
         this.cboLcdForcesBlinkD.Name = "cboLcdForcesBlinkD";
         this.cboLcdForcesBlinkD.Size = new System.Drawing.Size(90, 22);
         this.cboLcdForcesBlinkD.TabIndex = 50;
         // 
         // cboLcdDisplayControlD
         // 
         this.cboLcdDisplayControlD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.cboLcdDisplayControlD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboLcdDisplayControlD.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cboLcdDisplayControlD.FormattingEnabled = true;
         this.cboLcdDisplayControlD.ItemHeight = 16;
         this.cboLcdDisplayControlD.Location = new System.Drawing.Point(583, 162);
         this.cboLcdDisplayControlD.Margin = new System.Windows.Forms.Padding(0);
         this.cboLcdDisplayControlD.Name = "cboLcdDisplayControlD";
         this.cboLcdDisplayControlD.Size = new System.Drawing.Size(90, 22);
         this.cboLcdDisplayControlD.TabIndex = 55;
         // 
         // cboPageOfRemoteControlP
         // 
         this.cboPageOfRemoteControlP.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.cboPageOfRemoteControlP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboPageOfRemoteControlP.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cboPageOfRemoteControlP.FormattingEnabled = true;
         this.cboPageOfRemoteControlP.ItemHeight = 16;
         this.cboPageOfRemoteControlP.Location = new System.Drawing.Point(350, 410);
         this.cboPageOfRemoteControlP.Margin = new System.Windows.Forms.Padding(0);
         this.cboPageOfRemoteControlP.Name = "cboPageOfRemoteControlP";
         this.cboPageOfRemoteControlP.Size = new System.Drawing.Size(90, 22);
         this.cboPageOfRemoteControlP.TabIndex = 41;
         // 
         // cboSelfRotationDisplayP
         // 
         this.cboSelfRotationDisplayP.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.cboSelfRotationDisplayP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboSelfRotationDisplayP.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cboSelfRotationDisplayP.FormattingEnabled = true;
         this.cboSelfRotationDisplayP.ItemHeight = 16;
         this.cboSelfRotationDisplayP.Location = new System.Drawing.Point(134, 410);
         this.cboSelfRotationDisplayP.Margin = new System.Windows.Forms.Padding(0);
         this.cboSelfRotationDisplayP.Name = "cboSelfRotationDisplayP";
         this.cboSelfRotationDisplayP.Size = new System.Drawing.Size(90, 22);
         this.cboSelfRotationDisplayP.TabIndex = 39;
         // 
         // utbFaultLedOnTimeC
         // 
         this.utbFaultLedOnTimeC.Alignment = System.Drawing.StringAlignment.Far;
         this.utbFaultLedOnTimeC.BackColor = System.Drawing.SystemColors.Window;
         this.utbFaultLedOnTimeC.DefaultText = "";
         this.utbFaultLedOnTimeC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.utbFaultLedOnTimeC.Location = new System.Drawing.Point(350, 286);
         this.utbFaultLedOnTimeC.Margin = new System.Windows.Forms.Padding(0);
         this.utbFaultLedOnTimeC.Name = "utbFaultLedOnTimeC";
         this.utbFaultLedOnTimeC.ReadOnly = false;
         this.utbFaultLedOnTimeC.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.utbFaultLedOnTimeC.Size = new System.Drawing.Size(90, 22);
         this.utbFaultLedOnTimeC.TabIndex = 28;
         // 
         // utbEventLedOnTimeC
         // 
         this.utbEventLedOnTimeC.Alignment = System.Drawing.StringAlignment.Far;
         this.utbEventLedOnTimeC.BackColor = System.Drawing.SystemColors.Window;
         this.utbEventLedOnTimeC.DefaultText = "";
         this.utbEventLedOnTimeC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.utbEventLedOnTimeC.Location = new System.Drawing.Point(350, 211);
         this.utbEventLedOnTimeC.Margin = new System.Windows.Forms.Padding(0);
         this.utbEventLedOnTimeC.Name = "utbEventLedOnTimeC";
         this.utbEventLedOnTimeC.ReadOnly = false;
         this.utbEventLedOnTimeC.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.utbEventLedOnTimeC.Size = new System.Drawing.Size(90, 22);
         this.utbEventLedOnTimeC.TabIndex = 16;
         // 
         // utbCommLedOnTimeC
         // 
         this.utbCommLedOnTimeC.Alignment = System.Drawing.StringAlignment.Far;
         this.utbCommLedOnTimeC.BackColor = System.Drawing.SystemColors.Window;
         this.utbCommLedOnTimeC.DefaultText = "";
         this.utbCommLedOnTimeC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.utbCommLedOnTimeC.Location = new System.Drawing.Point(350, 236);
         this.utbCommLedOnTimeC.Margin = new System.Windows.Forms.Padding(0);
         this.utbCommLedOnTimeC.Name = "utbCommLedOnTimeC";
         this.utbCommLedOnTimeC.ReadOnly = false;
         this.utbCommLedOnTimeC.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.utbCommLedOnTimeC.Size = new System.Drawing.Size(90, 22);
         this.utbCommLedOnTimeC.TabIndex = 20;
         // 
         // utbFaultLedPeriodC
         // 
         this.utbFaultLedPeriodC.Alignment = System.Drawing.StringAlignment.Far;
         this.utbFaultLedPeriodC.BackColor = System.Drawing.SystemColors.Window;
         this.utbFaultLedPeriodC.DefaultText = "";
         this.utbFaultLedPeriodC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.utbFaultLedPeriodC.Location = new System.Drawing.Point(134, 286);
         this.utbFaultLedPeriodC.Margin = new System.Windows.Forms.Padding(0);
         this.utbFaultLedPeriodC.Name = "utbFaultLedPeriodC";
         this.utbFaultLedPeriodC.ReadOnly = false;
         this.utbFaultLedPeriodC.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.utbFaultLedPeriodC.Size = new System.Drawing.Size(90, 22);
         this.utbFaultLedPeriodC.TabIndex = 26;
         // 
         // utbEventLedPeriodC
         // 
         this.utbEventLedPeriodC.Alignment = System.Drawing.StringAlignment.Far;
         this.utbEventLedPeriodC.BackColor = System.Drawing.SystemColors.Window;
         this.utbEventLedPeriodC.DefaultText = "";
         this.utbEventLedPeriodC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.utbEventLedPeriodC.Location = new System.Drawing.Point(134, 211);
         this.utbEventLedPeriodC.Margin = new System.Windows.Forms.Padding(0);
         this.utbEventLedPeriodC.Name = "utbEventLedPeriodC";
         this.utbEventLedPeriodC.ReadOnly = false;
         this.utbEventLedPeriodC.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.utbEventLedPeriodC.Size = new System.Drawing.Size(90, 22);
         this.utbEventLedPeriodC.TabIndex = 14;
         // 
         // utbCommLedPeriodC
         // 
         this.utbCommLedPeriodC.Alignment = System.Drawing.StringAlignment.Far;
         this.utbCommLedPeriodC.BackColor = System.Drawing.SystemColors.Window;
         this.utbCommLedPeriodC.DefaultText = "";
         this.utbCommLedPeriodC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.utbCommLedPeriodC.Location = new System.Drawing.Point(134, 236);
         this.utbCommLedPeriodC.Margin = new System.Windows.Forms.Padding(0);
         this.utbCommLedPeriodC.Name = "utbCommLedPeriodC";
         this.utbCommLedPeriodC.ReadOnly = false;
         this.utbCommLedPeriodC.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.utbCommLedPeriodC.Size = new System.Drawing.Size(90, 22);
         this.utbCommLedPeriodC.TabIndex = 18;
         // 
         // utbDeviceLedPeriodC
         // 
         this.utbDeviceLedPeriodC.Alignment = System.Drawing.StringAlignment.Far;
         this.utbDeviceLedPeriodC.BackColor = System.Drawing.SystemColors.Window;
         this.utbDeviceLedPeriodC.DefaultText = "";
         this.utbDeviceLedPeriodC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.utbDeviceLedPeriodC.Location = new System.Drawing.Point(134, 311);
         this.utbDeviceLedPeriodC.Margin = new System.Windows.Forms.Padding(0);
         this.utbDeviceLedPeriodC.Name = "utbDeviceLedPeriodC";
         this.utbDeviceLedPeriodC.ReadOnly = false;
         this.utbDeviceLedPeriodC.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.utbDeviceLedPeriodC.Size = new System.Drawing.Size(90, 22);
         this.utbDeviceLedPeriodC.TabIndex = 30;
         // 
         // utbDeviceLedOnTimeC
         // 
         this.utbDeviceLedOnTimeC.Alignment = System.Drawing.StringAlignment.Far;
         this.utbDeviceLedOnTimeC.BackColor = System.Drawing.SystemColors.Window;
         this.utbDeviceLedOnTimeC.DefaultText = "";
         this.utbDeviceLedOnTimeC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.utbDeviceLedOnTimeC.Location = new System.Drawing.Point(350, 311);
         this.utbDeviceLedOnTimeC.Margin = new System.Windows.Forms.Padding(0);
         this.utbDeviceLedOnTimeC.Name = "utbDeviceLedOnTimeC";
         this.utbDeviceLedOnTimeC.ReadOnly = false;
         this.utbDeviceLedOnTimeC.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.utbDeviceLedOnTimeC.Size = new System.Drawing.Size(90, 22);
         this.utbDeviceLedOnTimeC.TabIndex = 32;
         // 
         // usEventLedOnTimeC
         // 
         this.usEventLedOnTimeC.Alignment = System.Drawing.StringAlignment.Near;
         this.usEventLedOnTimeC.AllowNarrowSetWidth = true;
         this.usEventLedOnTimeC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usEventLedOnTimeC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usEventLedOnTimeC.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usEventLedOnTimeC.Location = new System.Drawing.Point(235, 211);
         this.usEventLedOnTimeC.Margin = new System.Windows.Forms.Padding(0);
         this.usEventLedOnTimeC.MaximumRatio = 0.95F;
         this.usEventLedOnTimeC.Name = "usEventLedOnTimeC";
         this.usEventLedOnTimeC.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usEventLedOnTimeC.Size = new System.Drawing.Size(115, 22);
         this.usEventLedOnTimeC.TabIndex = 15;
         this.usEventLedOnTimeC.Text = "EVENT LED On time [sec]";
         // 
         // utbBuzzerOnTimeD
         // 
         this.utbBuzzerOnTimeD.Alignment = System.Drawing.StringAlignment.Far;
         this.utbBuzzerOnTimeD.BackColor = System.Drawing.SystemColors.Window;
         this.utbBuzzerOnTimeD.DefaultText = "";
         this.utbBuzzerOnTimeD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.utbBuzzerOnTimeD.Location = new System.Drawing.Point(799, 286);
         this.utbBuzzerOnTimeD.Margin = new System.Windows.Forms.Padding(0);
         this.utbBuzzerOnTimeD.Name = "utbBuzzerOnTimeD";
         this.utbBuzzerOnTimeD.ReadOnly = false;
         this.utbBuzzerOnTimeD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.utbBuzzerOnTimeD.Size = new System.Drawing.Size(90, 22);
         this.utbBuzzerOnTimeD.TabIndex = 70;
         // 
         // utbLcdBacklightBrightnessD
         // 
         this.utbLcdBacklightBrightnessD.Alignment = System.Drawing.StringAlignment.Far;
         this.utbLcdBacklightBrightnessD.BackColor = System.Drawing.SystemColors.Window;
         this.utbLcdBacklightBrightnessD.DefaultText = "";
         this.utbLcdBacklightBrightnessD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.utbLcdBacklightBrightnessD.Location = new System.Drawing.Point(799, 38);
         this.utbLcdBacklightBrightnessD.Margin = new System.Windows.Forms.Padding(0);
         this.utbLcdBacklightBrightnessD.Name = "utbLcdBacklightBrightnessD";
         this.utbLcdBacklightBrightnessD.ReadOnly = false;
         this.utbLcdBacklightBrightnessD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.utbLcdBacklightBrightnessD.Size = new System.Drawing.Size(90, 22);
         this.utbLcdBacklightBrightnessD.TabIndex = 46;
         // 
         // utbAlarmLedOnTimeC
         // 
         this.utbAlarmLedOnTimeC.Alignment = System.Drawing.StringAlignment.Far;
         this.utbAlarmLedOnTimeC.BackColor = System.Drawing.SystemColors.Window;
         this.utbAlarmLedOnTimeC.DefaultText = "";
         this.utbAlarmLedOnTimeC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.utbAlarmLedOnTimeC.Location = new System.Drawing.Point(350, 261);
         this.utbAlarmLedOnTimeC.Margin = new System.Windows.Forms.Padding(0);
         this.utbAlarmLedOnTimeC.Name = "utbAlarmLedOnTimeC";
         this.utbAlarmLedOnTimeC.ReadOnly = false;
         this.utbAlarmLedOnTimeC.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.utbAlarmLedOnTimeC.Size = new System.Drawing.Size(90, 22);
         this.utbAlarmLedOnTimeC.TabIndex = 24;
         // 
         // utbAlarmLedPeriodC
         // 
         this.utbAlarmLedPeriodC.Alignment = System.Drawing.StringAlignment.Far;
         this.utbAlarmLedPeriodC.BackColor = System.Drawing.SystemColors.Window;
         this.utbAlarmLedPeriodC.DefaultText = "";
         this.utbAlarmLedPeriodC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.utbAlarmLedPeriodC.Location = new System.Drawing.Point(134, 261);
         this.utbAlarmLedPeriodC.Margin = new System.Windows.Forms.Padding(0);
         this.utbAlarmLedPeriodC.Name = "utbAlarmLedPeriodC";
         this.utbAlarmLedPeriodC.ReadOnly = false;
         this.utbAlarmLedPeriodC.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.utbAlarmLedPeriodC.Size = new System.Drawing.Size(90, 22);
         this.utbAlarmLedPeriodC.TabIndex = 22;
         // 
         // utbBuzzerPeriodD
         // 
         this.utbBuzzerPeriodD.Alignment = System.Drawing.StringAlignment.Far;
         this.utbBuzzerPeriodD.BackColor = System.Drawing.SystemColors.Window;
         this.utbBuzzerPeriodD.DefaultText = "";
         this.utbBuzzerPeriodD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.utbBuzzerPeriodD.Location = new System.Drawing.Point(583, 286);
         this.utbBuzzerPeriodD.Margin = new System.Windows.Forms.Padding(0);
         this.utbBuzzerPeriodD.Name = "utbBuzzerPeriodD";
         this.utbBuzzerPeriodD.ReadOnly = false;
         this.utbBuzzerPeriodD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.utbBuzzerPeriodD.Size = new System.Drawing.Size(90, 22);
         this.utbBuzzerPeriodD.TabIndex = 68;
         // 
         // utbLcdBacklightTimeoutD
         // 
         this.utbLcdBacklightTimeoutD.Alignment = System.Drawing.StringAlignment.Far;
         this.utbLcdBacklightTimeoutD.BackColor = System.Drawing.SystemColors.Window;
         this.utbLcdBacklightTimeoutD.DefaultText = "";
         this.utbLcdBacklightTimeoutD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.utbLcdBacklightTimeoutD.Location = new System.Drawing.Point(583, 38);
         this.utbLcdBacklightTimeoutD.Margin = new System.Windows.Forms.Padding(0);
         this.utbLcdBacklightTimeoutD.Name = "utbLcdBacklightTimeoutD";
         this.utbLcdBacklightTimeoutD.ReadOnly = false;
         this.utbLcdBacklightTimeoutD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.utbLcdBacklightTimeoutD.Size = new System.Drawing.Size(90, 22);
         this.utbLcdBacklightTimeoutD.TabIndex = 44;
         // 
         // utbLcdBacklightContrastD
         // 
         this.utbLcdBacklightContrastD.Alignment = System.Drawing.StringAlignment.Far;
         this.utbLcdBacklightContrastD.BackColor = System.Drawing.SystemColors.Window;
         this.utbLcdBacklightContrastD.DefaultText = "";
         this.utbLcdBacklightContrastD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.utbLcdBacklightContrastD.Location = new System.Drawing.Point(583, 63);
         this.utbLcdBacklightContrastD.Margin = new System.Windows.Forms.Padding(0);
         this.utbLcdBacklightContrastD.Name = "utbLcdBacklightContrastD";
         this.utbLcdBacklightContrastD.ReadOnly = false;
         this.utbLcdBacklightContrastD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.utbLcdBacklightContrastD.Size = new System.Drawing.Size(90, 22);
         this.utbLcdBacklightContrastD.TabIndex = 48;
         // 
         // usFaultLedPeriodC
         // 
         this.usFaultLedPeriodC.Alignment = System.Drawing.StringAlignment.Near;
         this.usFaultLedPeriodC.AllowNarrowSetWidth = true;
         this.usFaultLedPeriodC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usFaultLedPeriodC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usFaultLedPeriodC.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usFaultLedPeriodC.Location = new System.Drawing.Point(19, 286);
         this.usFaultLedPeriodC.Margin = new System.Windows.Forms.Padding(0);
         this.usFaultLedPeriodC.MaximumRatio = 0.95F;
         this.usFaultLedPeriodC.Name = "usFaultLedPeriodC";
         this.usFaultLedPeriodC.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usFaultLedPeriodC.Size = new System.Drawing.Size(115, 22);
         this.usFaultLedPeriodC.TabIndex = 25;
         this.usFaultLedPeriodC.Text = "FAULT LED Period [sec]";
         // 
         // usAlarmLedOnTimeC
         // 
         this.usAlarmLedOnTimeC.Alignment = System.Drawing.StringAlignment.Near;
         this.usAlarmLedOnTimeC.AllowNarrowSetWidth = true;
         this.usAlarmLedOnTimeC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usAlarmLedOnTimeC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usAlarmLedOnTimeC.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usAlarmLedOnTimeC.Location = new System.Drawing.Point(235, 261);
         this.usAlarmLedOnTimeC.Margin = new System.Windows.Forms.Padding(0);
         this.usAlarmLedOnTimeC.MaximumRatio = 0.95F;
         this.usAlarmLedOnTimeC.Name = "usAlarmLedOnTimeC";
         this.usAlarmLedOnTimeC.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usAlarmLedOnTimeC.Size = new System.Drawing.Size(115, 22);
         this.usAlarmLedOnTimeC.TabIndex = 23;
         this.usAlarmLedOnTimeC.Text = "ALARM LED On time [sec]";
         // 
         // usAlarmLedPeriodC
         // 
         this.usAlarmLedPeriodC.Alignment = System.Drawing.StringAlignment.Near;
         this.usAlarmLedPeriodC.AllowNarrowSetWidth = true;
         this.usAlarmLedPeriodC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usAlarmLedPeriodC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usAlarmLedPeriodC.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usAlarmLedPeriodC.Location = new System.Drawing.Point(19, 261);
         this.usAlarmLedPeriodC.Margin = new System.Windows.Forms.Padding(0);
         this.usAlarmLedPeriodC.MaximumRatio = 0.95F;
         this.usAlarmLedPeriodC.Name = "usAlarmLedPeriodC";
         this.usAlarmLedPeriodC.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usAlarmLedPeriodC.Size = new System.Drawing.Size(115, 22);
         this.usAlarmLedPeriodC.TabIndex = 21;
         this.usAlarmLedPeriodC.Text = "ALARM LED Period [sec]";
         // 
         // utbSetupExitTimeoutD
         // 
         this.utbSetupExitTimeoutD.Alignment = System.Drawing.StringAlignment.Far;
         this.utbSetupExitTimeoutD.BackColor = System.Drawing.SystemColors.Window;
         this.utbSetupExitTimeoutD.DefaultText = "";
         this.utbSetupExitTimeoutD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.utbSetupExitTimeoutD.Location = new System.Drawing.Point(583, 88);
         this.utbSetupExitTimeoutD.Margin = new System.Windows.Forms.Padding(0);
         this.utbSetupExitTimeoutD.Name = "utbSetupExitTimeoutD";
         this.utbSetupExitTimeoutD.ReadOnly = false;
         this.utbSetupExitTimeoutD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.utbSetupExitTimeoutD.Size = new System.Drawing.Size(90, 22);
         this.utbSetupExitTimeoutD.TabIndex = 52;
         // 
         // usDeviceLedOnTimeC
         // 
         this.usDeviceLedOnTimeC.Alignment = System.Drawing.StringAlignment.Near;
         this.usDeviceLedOnTimeC.AllowNarrowSetWidth = true;
         this.usDeviceLedOnTimeC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usDeviceLedOnTimeC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usDeviceLedOnTimeC.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usDeviceLedOnTimeC.Location = new System.Drawing.Point(235, 311);
         this.usDeviceLedOnTimeC.Margin = new System.Windows.Forms.Padding(0);
         this.usDeviceLedOnTimeC.MaximumRatio = 0.95F;
         this.usDeviceLedOnTimeC.Name = "usDeviceLedOnTimeC";
         this.usDeviceLedOnTimeC.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usDeviceLedOnTimeC.Size = new System.Drawing.Size(115, 22);
         this.usDeviceLedOnTimeC.TabIndex = 31;
         this.usDeviceLedOnTimeC.Text = "DEVICE LED On time [sec]";
         // 
         // usDeviceLedPeriodC
         // 
         this.usDeviceLedPeriodC.Alignment = System.Drawing.StringAlignment.Near;
         this.usDeviceLedPeriodC.AllowNarrowSetWidth = true;
         this.usDeviceLedPeriodC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usDeviceLedPeriodC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usDeviceLedPeriodC.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usDeviceLedPeriodC.Location = new System.Drawing.Point(19, 311);
         this.usDeviceLedPeriodC.Margin = new System.Windows.Forms.Padding(0);
         this.usDeviceLedPeriodC.MaximumRatio = 0.95F;
         this.usDeviceLedPeriodC.Name = "usDeviceLedPeriodC";
         this.usDeviceLedPeriodC.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usDeviceLedPeriodC.Size = new System.Drawing.Size(115, 22);
         this.usDeviceLedPeriodC.TabIndex = 29;
         this.usDeviceLedPeriodC.Text = "DEVICE LED Period [sec]";
         // 
         // usFaultLedOnTimeC
         // 
         this.usFaultLedOnTimeC.Alignment = System.Drawing.StringAlignment.Near;
         this.usFaultLedOnTimeC.AllowNarrowSetWidth = true;
         this.usFaultLedOnTimeC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usFaultLedOnTimeC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usFaultLedOnTimeC.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usFaultLedOnTimeC.Location = new System.Drawing.Point(235, 286);
         this.usFaultLedOnTimeC.Margin = new System.Windows.Forms.Padding(0);
         this.usFaultLedOnTimeC.MaximumRatio = 0.95F;
         this.usFaultLedOnTimeC.Name = "usFaultLedOnTimeC";
         this.usFaultLedOnTimeC.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usFaultLedOnTimeC.Size = new System.Drawing.Size(115, 22);
         this.usFaultLedOnTimeC.TabIndex = 27;
         this.usFaultLedOnTimeC.Text = "FAULT LED On time [sec]";
         // 
         // usCommLedOnTimeC
         // 
         this.usCommLedOnTimeC.Alignment = System.Drawing.StringAlignment.Near;
         this.usCommLedOnTimeC.AllowNarrowSetWidth = true;
         this.usCommLedOnTimeC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usCommLedOnTimeC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usCommLedOnTimeC.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usCommLedOnTimeC.Location = new System.Drawing.Point(235, 236);
         this.usCommLedOnTimeC.Margin = new System.Windows.Forms.Padding(0);
         this.usCommLedOnTimeC.MaximumRatio = 0.95F;
         this.usCommLedOnTimeC.Name = "usCommLedOnTimeC";
         this.usCommLedOnTimeC.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usCommLedOnTimeC.Size = new System.Drawing.Size(115, 22);
         this.usCommLedOnTimeC.TabIndex = 19;
         this.usCommLedOnTimeC.Text = "COMM LED On time [sec]";
         // 
         // usCommLedPeriodC
         // 
         this.usCommLedPeriodC.Alignment = System.Drawing.StringAlignment.Near;
         this.usCommLedPeriodC.AllowNarrowSetWidth = true;
         this.usCommLedPeriodC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usCommLedPeriodC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usCommLedPeriodC.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usCommLedPeriodC.Location = new System.Drawing.Point(19, 236);
         this.usCommLedPeriodC.Margin = new System.Windows.Forms.Padding(0);
         this.usCommLedPeriodC.MaximumRatio = 0.95F;
         this.usCommLedPeriodC.Name = "usCommLedPeriodC";
         this.usCommLedPeriodC.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usCommLedPeriodC.Size = new System.Drawing.Size(115, 22);
         this.usCommLedPeriodC.TabIndex = 17;
         this.usCommLedPeriodC.Text = "COMM LED Period [sec]";
         // 
         // usEventLedPeriodC
         // 
         this.usEventLedPeriodC.Alignment = System.Drawing.StringAlignment.Near;
         this.usEventLedPeriodC.AllowNarrowSetWidth = true;
         this.usEventLedPeriodC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usEventLedPeriodC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usEventLedPeriodC.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usEventLedPeriodC.Location = new System.Drawing.Point(19, 211);
         this.usEventLedPeriodC.Margin = new System.Windows.Forms.Padding(0);
         this.usEventLedPeriodC.MaximumRatio = 0.95F;
         this.usEventLedPeriodC.Name = "usEventLedPeriodC";
         this.usEventLedPeriodC.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usEventLedPeriodC.Size = new System.Drawing.Size(115, 22);
         this.usEventLedPeriodC.TabIndex = 13;
         this.usEventLedPeriodC.Text = "EVENT LED Period [sec]";
         // 
         // utbLcdBacklightTimeoutP
         // 
         this.utbLcdBacklightTimeoutP.Alignment = System.Drawing.StringAlignment.Far;
         this.utbLcdBacklightTimeoutP.BackColor = System.Drawing.SystemColors.Window;
         this.utbLcdBacklightTimeoutP.DefaultText = "";
         this.utbLcdBacklightTimeoutP.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.utbLcdBacklightTimeoutP.Location = new System.Drawing.Point(134, 385);
         this.utbLcdBacklightTimeoutP.Margin = new System.Windows.Forms.Padding(0);
         this.utbLcdBacklightTimeoutP.Name = "utbLcdBacklightTimeoutP";
         this.utbLcdBacklightTimeoutP.ReadOnly = false;
         this.utbLcdBacklightTimeoutP.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.utbLcdBacklightTimeoutP.Size = new System.Drawing.Size(90, 22);
         this.utbLcdBacklightTimeoutP.TabIndex = 35;
         // 
         // utbSetupExitTimeoutP
         // 
         this.utbSetupExitTimeoutP.Alignment = System.Drawing.StringAlignment.Far;
         this.utbSetupExitTimeoutP.BackColor = System.Drawing.SystemColors.Window;
         this.utbSetupExitTimeoutP.DefaultText = "";
         this.utbSetupExitTimeoutP.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.utbSetupExitTimeoutP.Location = new System.Drawing.Point(350, 385);
         this.utbSetupExitTimeoutP.Margin = new System.Windows.Forms.Padding(0);
         this.utbSetupExitTimeoutP.Name = "utbSetupExitTimeoutP";
         this.utbSetupExitTimeoutP.ReadOnly = false;
         this.utbSetupExitTimeoutP.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.utbSetupExitTimeoutP.Size = new System.Drawing.Size(90, 22);
         this.utbSetupExitTimeoutP.TabIndex = 37;
         // 
         // usSetupExitTimeoutP
         // 
         this.usSetupExitTimeoutP.Alignment = System.Drawing.StringAlignment.Near;
         this.usSetupExitTimeoutP.AllowNarrowSetWidth = true;
         this.usSetupExitTimeoutP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usSetupExitTimeoutP.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usSetupExitTimeoutP.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usSetupExitTimeoutP.Location = new System.Drawing.Point(235, 385);
         this.usSetupExitTimeoutP.Margin = new System.Windows.Forms.Padding(0);
         this.usSetupExitTimeoutP.MaximumRatio = 0.95F;
         this.usSetupExitTimeoutP.Name = "usSetupExitTimeoutP";
         this.usSetupExitTimeoutP.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usSetupExitTimeoutP.Size = new System.Drawing.Size(115, 22);
         this.usSetupExitTimeoutP.TabIndex = 36;
         this.usSetupExitTimeoutP.Text = "Setup exit timeout [sec]";
         // 
         // usPageOfRemoteControlP
         // 
         this.usPageOfRemoteControlP.Alignment = System.Drawing.StringAlignment.Near;
         this.usPageOfRemoteControlP.AllowNarrowSetWidth = true;
         this.usPageOfRemoteControlP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usPageOfRemoteControlP.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usPageOfRemoteControlP.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usPageOfRemoteControlP.Location = new System.Drawing.Point(235, 410);
         this.usPageOfRemoteControlP.Margin = new System.Windows.Forms.Padding(0);
         this.usPageOfRemoteControlP.MaximumRatio = 0.95F;
         this.usPageOfRemoteControlP.Name = "usPageOfRemoteControlP";
         this.usPageOfRemoteControlP.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usPageOfRemoteControlP.Size = new System.Drawing.Size(115, 22);
         this.usPageOfRemoteControlP.TabIndex = 40;
         this.usPageOfRemoteControlP.Text = "Page of remote control";
         // 
         // usSelfRotationDisplayP
         // 
         this.usSelfRotationDisplayP.Alignment = System.Drawing.StringAlignment.Near;
         this.usSelfRotationDisplayP.AllowNarrowSetWidth = true;
         this.usSelfRotationDisplayP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usSelfRotationDisplayP.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usSelfRotationDisplayP.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usSelfRotationDisplayP.Location = new System.Drawing.Point(19, 410);
         this.usSelfRotationDisplayP.Margin = new System.Windows.Forms.Padding(0);
         this.usSelfRotationDisplayP.MaximumRatio = 0.95F;
         this.usSelfRotationDisplayP.Name = "usSelfRotationDisplayP";
         this.usSelfRotationDisplayP.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usSelfRotationDisplayP.Size = new System.Drawing.Size(115, 22);
         this.usSelfRotationDisplayP.TabIndex = 38;
         this.usSelfRotationDisplayP.Text = "LCD Display Control";
         // 
         // usLcdBacklightTimeoutP
         // 
         this.usLcdBacklightTimeoutP.Alignment = System.Drawing.StringAlignment.Near;
         this.usLcdBacklightTimeoutP.AllowNarrowSetWidth = true;
         this.usLcdBacklightTimeoutP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usLcdBacklightTimeoutP.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usLcdBacklightTimeoutP.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usLcdBacklightTimeoutP.Location = new System.Drawing.Point(19, 385);
         this.usLcdBacklightTimeoutP.Margin = new System.Windows.Forms.Padding(0);
         this.usLcdBacklightTimeoutP.MaximumRatio = 0.95F;
         this.usLcdBacklightTimeoutP.Name = "usLcdBacklightTimeoutP";
         this.usLcdBacklightTimeoutP.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usLcdBacklightTimeoutP.Size = new System.Drawing.Size(115, 22);
         this.usLcdBacklightTimeoutP.TabIndex = 34;
         this.usLcdBacklightTimeoutP.Text = "LCD Backlight Timeout [sec]";
         // 
         // usLcdForcesBlinkD
         // 
         this.usLcdForcesBlinkD.Alignment = System.Drawing.StringAlignment.Near;
         this.usLcdForcesBlinkD.AllowNarrowSetWidth = true;
         this.usLcdForcesBlinkD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usLcdForcesBlinkD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usLcdForcesBlinkD.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usLcdForcesBlinkD.Location = new System.Drawing.Point(684, 63);
         this.usLcdForcesBlinkD.Margin = new System.Windows.Forms.Padding(0);
         this.usLcdForcesBlinkD.MaximumRatio = 0.95F;
         this.usLcdForcesBlinkD.Name = "usLcdForcesBlinkD";
         this.usLcdForcesBlinkD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usLcdForcesBlinkD.Size = new System.Drawing.Size(115, 22);
         this.usLcdForcesBlinkD.TabIndex = 49;
         this.usLcdForcesBlinkD.Text = "LCD Forced Blink";
         // 
         // usColumnOfModeD
         // 
         this.usColumnOfModeD.Alignment = System.Drawing.StringAlignment.Near;
         this.usColumnOfModeD.AllowNarrowSetWidth = true;
         this.usColumnOfModeD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usColumnOfModeD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usColumnOfModeD.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usColumnOfModeD.Location = new System.Drawing.Point(468, 187);
         this.usColumnOfModeD.Margin = new System.Windows.Forms.Padding(0);
         this.usColumnOfModeD.MaximumRatio = 0.95F;
         this.usColumnOfModeD.Name = "usColumnOfModeD";
         this.usColumnOfModeD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usColumnOfModeD.Size = new System.Drawing.Size(115, 22);
         this.usColumnOfModeD.TabIndex = 58;
         this.usColumnOfModeD.Text = "Start Column of Mode";
         // 
         // usBuzzerForFaultAlarmD
         // 
         this.usBuzzerForFaultAlarmD.Alignment = System.Drawing.StringAlignment.Near;
         this.usBuzzerForFaultAlarmD.AllowNarrowSetWidth = true;
         this.usBuzzerForFaultAlarmD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usBuzzerForFaultAlarmD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usBuzzerForFaultAlarmD.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usBuzzerForFaultAlarmD.Location = new System.Drawing.Point(684, 261);
         this.usBuzzerForFaultAlarmD.Margin = new System.Windows.Forms.Padding(0);
         this.usBuzzerForFaultAlarmD.MaximumRatio = 0.95F;
         this.usBuzzerForFaultAlarmD.Name = "usBuzzerForFaultAlarmD";
         this.usBuzzerForFaultAlarmD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usBuzzerForFaultAlarmD.Size = new System.Drawing.Size(115, 22);
         this.usBuzzerForFaultAlarmD.TabIndex = 65;
         this.usBuzzerForFaultAlarmD.Text = "Buzzer for Fault/Alarm";
         // 
         // usBuzzerForButtonD
         // 
         this.usBuzzerForButtonD.Alignment = System.Drawing.StringAlignment.Near;
         this.usBuzzerForButtonD.AllowNarrowSetWidth = true;
         this.usBuzzerForButtonD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usBuzzerForButtonD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usBuzzerForButtonD.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usBuzzerForButtonD.Location = new System.Drawing.Point(468, 261);
         this.usBuzzerForButtonD.Margin = new System.Windows.Forms.Padding(0);
         this.usBuzzerForButtonD.MaximumRatio = 0.95F;
         this.usBuzzerForButtonD.Name = "usBuzzerForButtonD";
         this.usBuzzerForButtonD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usBuzzerForButtonD.Size = new System.Drawing.Size(115, 22);
         this.usBuzzerForButtonD.TabIndex = 63;
         this.usBuzzerForButtonD.Text = "Buzzer for Button";
         // 
         // usSetupExitTimeoutD
         // 
         this.usSetupExitTimeoutD.Alignment = System.Drawing.StringAlignment.Near;
         this.usSetupExitTimeoutD.AllowNarrowSetWidth = true;
         this.usSetupExitTimeoutD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usSetupExitTimeoutD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usSetupExitTimeoutD.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usSetupExitTimeoutD.Location = new System.Drawing.Point(468, 88);
         this.usSetupExitTimeoutD.Margin = new System.Windows.Forms.Padding(0);
         this.usSetupExitTimeoutD.MaximumRatio = 0.95F;
         this.usSetupExitTimeoutD.Name = "usSetupExitTimeoutD";
         this.usSetupExitTimeoutD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usSetupExitTimeoutD.Size = new System.Drawing.Size(115, 22);
         this.usSetupExitTimeoutD.TabIndex = 51;
         this.usSetupExitTimeoutD.Text = "Setup Exit Timeout [sec]";
         // 
         // usLcdBacklightTimeoutD
         // 
         this.usLcdBacklightTimeoutD.Alignment = System.Drawing.StringAlignment.Near;
         this.usLcdBacklightTimeoutD.AllowNarrowSetWidth = true;
         this.usLcdBacklightTimeoutD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usLcdBacklightTimeoutD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usLcdBacklightTimeoutD.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usLcdBacklightTimeoutD.Location = new System.Drawing.Point(468, 38);
         this.usLcdBacklightTimeoutD.Margin = new System.Windows.Forms.Padding(0);
         this.usLcdBacklightTimeoutD.MaximumRatio = 0.95F;
         this.usLcdBacklightTimeoutD.Name = "usLcdBacklightTimeoutD";
         this.usLcdBacklightTimeoutD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usLcdBacklightTimeoutD.Size = new System.Drawing.Size(115, 22);
         this.usLcdBacklightTimeoutD.TabIndex = 43;
         this.usLcdBacklightTimeoutD.Text = "LCD Backlight Timeout [sec]";
         // 
         // usBuzzerPeriodD
         // 
         this.usBuzzerPeriodD.Alignment = System.Drawing.StringAlignment.Near;
         this.usBuzzerPeriodD.AllowNarrowSetWidth = true;
         this.usBuzzerPeriodD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usBuzzerPeriodD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usBuzzerPeriodD.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usBuzzerPeriodD.Location = new System.Drawing.Point(468, 286);
         this.usBuzzerPeriodD.Margin = new System.Windows.Forms.Padding(0);
         this.usBuzzerPeriodD.MaximumRatio = 0.95F;
         this.usBuzzerPeriodD.Name = "usBuzzerPeriodD";
         this.usBuzzerPeriodD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usBuzzerPeriodD.Size = new System.Drawing.Size(115, 22);
         this.usBuzzerPeriodD.TabIndex = 67;
         this.usBuzzerPeriodD.Text = "Buzzer Period [sec]";
         // 
         // usModeOfControlD
         // 
         this.usModeOfControlD.Alignment = System.Drawing.StringAlignment.Near;
         this.usModeOfControlD.AllowNarrowSetWidth = true;
         this.usModeOfControlD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usModeOfControlD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usModeOfControlD.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usModeOfControlD.Location = new System.Drawing.Point(684, 162);
         this.usModeOfControlD.Margin = new System.Windows.Forms.Padding(0);
         this.usModeOfControlD.MaximumRatio = 0.95F;
         this.usModeOfControlD.Name = "usModeOfControlD";
         this.usModeOfControlD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usModeOfControlD.Size = new System.Drawing.Size(115, 22);
         this.usModeOfControlD.TabIndex = 56;
         this.usModeOfControlD.Text = "Start Mode of Control";
         // 
         // usMotorLedD
         // 
         this.usMotorLedD.Alignment = System.Drawing.StringAlignment.Near;
         this.usMotorLedD.AllowNarrowSetWidth = true;
         this.usMotorLedD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usMotorLedD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usMotorLedD.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usMotorLedD.Location = new System.Drawing.Point(19, 38);
         this.usMotorLedD.Margin = new System.Windows.Forms.Padding(0);
         this.usMotorLedD.MaximumRatio = 0.95F;
         this.usMotorLedD.Name = "usMotorLedD";
         this.usMotorLedD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usMotorLedD.Size = new System.Drawing.Size(115, 22);
         this.usMotorLedD.TabIndex = 1;
         this.usMotorLedD.Text = "RUN State Display";
         // 
         // usBuzzerOnTimeD
         // 
         this.usBuzzerOnTimeD.Alignment = System.Drawing.StringAlignment.Near;
         this.usBuzzerOnTimeD.AllowNarrowSetWidth = true;
         this.usBuzzerOnTimeD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usBuzzerOnTimeD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usBuzzerOnTimeD.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usBuzzerOnTimeD.Location = new System.Drawing.Point(684, 286);
         this.usBuzzerOnTimeD.Margin = new System.Windows.Forms.Padding(0);
         this.usBuzzerOnTimeD.MaximumRatio = 0.95F;
         this.usBuzzerOnTimeD.Name = "usBuzzerOnTimeD";
         this.usBuzzerOnTimeD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usBuzzerOnTimeD.Size = new System.Drawing.Size(115, 22);
         this.usBuzzerOnTimeD.TabIndex = 69;
         this.usBuzzerOnTimeD.Text = "Buzzer On time [sec]";
         // 
         // usLcdBacklightContrastD
         // 
         this.usLcdBacklightContrastD.Alignment = System.Drawing.StringAlignment.Near;
         this.usLcdBacklightContrastD.AllowNarrowSetWidth = true;
         this.usLcdBacklightContrastD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usLcdBacklightContrastD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usLcdBacklightContrastD.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usLcdBacklightContrastD.Location = new System.Drawing.Point(468, 63);
         this.usLcdBacklightContrastD.Margin = new System.Windows.Forms.Padding(0);
         this.usLcdBacklightContrastD.MaximumRatio = 0.95F;
         this.usLcdBacklightContrastD.Name = "usLcdBacklightContrastD";
         this.usLcdBacklightContrastD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usLcdBacklightContrastD.Size = new System.Drawing.Size(115, 22);
         this.usLcdBacklightContrastD.TabIndex = 47;
         this.usLcdBacklightContrastD.Text = "LCD Backlight Contrast";
         // 
         // usLcdDisplayControlD
         // 
         this.usLcdDisplayControlD.Alignment = System.Drawing.StringAlignment.Near;
         this.usLcdDisplayControlD.AllowNarrowSetWidth = true;
         this.usLcdDisplayControlD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usLcdDisplayControlD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usLcdDisplayControlD.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usLcdDisplayControlD.Location = new System.Drawing.Point(468, 162);
         this.usLcdDisplayControlD.Margin = new System.Windows.Forms.Padding(0);
         this.usLcdDisplayControlD.MaximumRatio = 0.95F;
         this.usLcdDisplayControlD.Name = "usLcdDisplayControlD";
         this.usLcdDisplayControlD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usLcdDisplayControlD.Size = new System.Drawing.Size(115, 22);
         this.usLcdDisplayControlD.TabIndex = 54;
         this.usLcdDisplayControlD.Text = "LCD Display Control";
         // 
         // usPageOfColumnD
         // 
         this.usPageOfColumnD.Alignment = System.Drawing.StringAlignment.Near;
         this.usPageOfColumnD.AllowNarrowSetWidth = true;
         this.usPageOfColumnD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usPageOfColumnD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usPageOfColumnD.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usPageOfColumnD.Location = new System.Drawing.Point(684, 187);
         this.usPageOfColumnD.Margin = new System.Windows.Forms.Padding(0);
         this.usPageOfColumnD.MaximumRatio = 0.95F;
         this.usPageOfColumnD.Name = "usPageOfColumnD";
         this.usPageOfColumnD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usPageOfColumnD.Size = new System.Drawing.Size(115, 22);
         this.usPageOfColumnD.TabIndex = 60;
         this.usPageOfColumnD.Text = "Start Page of Column";
         // 
         // usLcdBacklightBrightnessD
         // 
         this.usLcdBacklightBrightnessD.Alignment = System.Drawing.StringAlignment.Near;
         this.usLcdBacklightBrightnessD.AllowNarrowSetWidth = true;
         this.usLcdBacklightBrightnessD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usLcdBacklightBrightnessD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.usLcdBacklightBrightnessD.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.usLcdBacklightBrightnessD.Location = new System.Drawing.Point(684, 38);
         this.usLcdBacklightBrightnessD.Margin = new System.Windows.Forms.Padding(11, 0, 0, 0);
         this.usLcdBacklightBrightnessD.MaximumRatio = 0.95F;
         this.usLcdBacklightBrightnessD.Name = "usLcdBacklightBrightnessD";
         this.usLcdBacklightBrightnessD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.usLcdBacklightBrightnessD.Size = new System.Drawing.Size(115, 22);
         this.usLcdBacklightBrightnessD.TabIndex = 45;
         this.usLcdBacklightBrightnessD.Text = "LCD Backlight Brightness";
         // 
         // usTitleRun
         // 
         this.usTitleRun.Alignment = System.Drawing.StringAlignment.Near;
         this.usTitleRun.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
         this.usTitleRun.LineAlignment = System.Drawing.StringAlignment.Near;
         this.usTitleRun.Location = new System.Drawing.Point(10, 5);
         this.usTitleRun.Margin = new System.Windows.Forms.Padding(5);
         this.usTitleRun.Name = "usTitleRun";
         this.usTitleRun.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
         this.usTitleRun.Size = new System.Drawing.Size(439, 64);
         this.usTitleRun.TabIndex = 0;
         this.usTitleRun.Text = "RUN State Display";
         // 
         // usTitleLed
         // 
         this.usTitleLed.Alignment = System.Drawing.StringAlignment.Near;
         this.usTitleLed.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
         this.usTitleLed.LineAlignment = System.Drawing.StringAlignment.Near;
         this.usTitleLed.Location = new System.Drawing.Point(10, 178);
         this.usTitleLed.Margin = new System.Windows.Forms.Padding(5);
         this.usTitleLed.Name = "usTitleLed";
         this.usTitleLed.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
         this.usTitleLed.Size = new System.Drawing.Size(439, 164);
         this.usTitleLed.TabIndex = 12;
         this.usTitleLed.Text = "Accura 2750 LED";
         // 
         // usTitlePDisp
         // 
         this.usTitlePDisp.Alignment = System.Drawing.StringAlignment.Near;
         this.usTitlePDisp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
         this.usTitlePDisp.LineAlignment = System.Drawing.StringAlignment.Near;
         this.usTitlePDisp.Location = new System.Drawing.Point(10, 352);
         this.usTitlePDisp.Margin = new System.Windows.Forms.Padding(5);
         this.usTitlePDisp.Name = "usTitlePDisp";
         this.usTitlePDisp.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
         this.usTitlePDisp.Size = new System.Drawing.Size(439, 89);
         this.usTitlePDisp.TabIndex = 33;
         this.usTitlePDisp.Text = "Accura 2750PC LCD Display";
         // 
         // usTitleDBuzz
         // 
         this.usTitleDBuzz.Alignment = System.Drawing.StringAlignment.Near;
         this.usTitleDBuzz.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
         this.usTitleDBuzz.LineAlignment = System.Drawing.StringAlignment.Near;
         this.usTitleDBuzz.Location = new System.Drawing.Point(459, 228);
         this.usTitleDBuzz.Margin = new System.Windows.Forms.Padding(5);
         this.usTitleDBuzz.Name = "usTitleDBuzz";
         this.usTitleDBuzz.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
         this.usTitleDBuzz.Size = new System.Drawing.Size(439, 89);
         this.usTitleDBuzz.TabIndex = 62;
         this.usTitleDBuzz.Text = "Accura 2750DC Buzzer";
         // 
         // usTitleDCtrl
         // 
         this.usTitleDCtrl.Alignment = System.Drawing.StringAlignment.Near;
         this.usTitleDCtrl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
         this.usTitleDCtrl.LineAlignment = System.Drawing.StringAlignment.Near;
         this.usTitleDCtrl.Location = new System.Drawing.Point(459, 129);
         this.usTitleDCtrl.Margin = new System.Windows.Forms.Padding(5);
         this.usTitleDCtrl.Name = "usTitleDCtrl";
         this.usTitleDCtrl.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
         this.usTitleDCtrl.Size = new System.Drawing.Size(439, 89);
         this.usTitleDCtrl.TabIndex = 53;
         this.usTitleDCtrl.Text = "Accura 2750DC LCD Display Control";
         // 
         // usTitleDDisp
         // 
         this.usTitleDDisp.Alignment = System.Drawing.StringAlignment.Near;
         this.usTitleDDisp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
         this.usTitleDDisp.LineAlignment = System.Drawing.StringAlignment.Near;
         this.usTitleDDisp.Location = new System.Drawing.Point(459, 5);
         this.usTitleDDisp.Margin = new System.Windows.Forms.Padding(5);
         this.usTitleDDisp.Name = "usTitleDDisp";
         this.usTitleDDisp.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
         this.usTitleDDisp.Size = new System.Drawing.Size(439, 114);
         this.usTitleDDisp.TabIndex = 42;
         this.usTitleDDisp.Text = "Accura 2750DC LCD Display";
         // 
         // ubClose
         // 
         this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.ubClose.BackColor = System.Drawing.Color.White;
         this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9.0F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
         this.ubClose.IsContents = true;
         this.ubClose.Location = new System.Drawing.Point(889, 5);
         this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
         this.ubClose.Name = "ubClose";
         this.ubClose.Size = new System.Drawing.Size(16, 16);
         this.ubClose.TabIndex = 1;
         this.ubClose.TabStop = false;
         this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
         // 
         // usTop
         // 
         this.usTop.Alignment = System.Drawing.StringAlignment.Near;
         this.usTop.BackColor = System.Drawing.Color.White;
         this.usTop.BorderColor = System.Drawing.Color.White;
         this.usTop.BorderColorAlternative = System.Drawing.Color.White;
         this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
         this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
         this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
         this.usTop.Location = new System.Drawing.Point(1, 1);
         this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
         this.usTop.Name = "usTop";
         this.usTop.Offset = new System.Drawing.Point(18, 1);
         this.usTop.Size = new System.Drawing.Size(908, 25);
         this.usTop.TabIndex = 0;
         this.usTop.Text = "Accura 2750";
         // 
         // UnitUISubviewDCH
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(235)))));
         this.Controls.Add(this.panel1);
         this.Controls.Add(this.ubClose);
         this.Controls.Add(this.usTop);
         this.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.ForeColor = System.Drawing.SystemColors.ControlText;
         this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
         this.Name = "UnitUISubviewDCH";
         this.Padding = new System.Windows.Forms.Padding(1);
         this.Size = new System.Drawing.Size(910, 478);
         this.panel1.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
      /// <summary>
      /// The only control in this view with an event handler, which is wired to ubClose_Click in
      /// InitializeComponent.
      /// </summary>
      private UserButtonExit ubClose;
      /// <summary>
      /// Shows the SubunitID through AddBindingsAlter rather than a value-pair list.
      /// </summary>
      private UserMenuTitle usTop;
      private UserGroupLabel usTitleDDisp;
      private UserGroupLabel usTitlePDisp;
      private UserGroupLabel usTitleLed;
      private UserLabel usLcdBacklightBrightnessD;
      private UserLabel usPageOfColumnD;
      private UserLabel usLcdDisplayControlD;
      private UserLabel usLcdBacklightContrastD;
      private UserLabel usBuzzerOnTimeD;
      private UserLabel usModeOfControlD;
      private UserLabel usBuzzerPeriodD;
      private UserLabel usLcdBacklightTimeoutD;
      private UserLabel usSetupExitTimeoutD;
      private UserLabel usColumnOfModeD;
      private UserLabel usLcdForcesBlinkD;
      private UserLabel usLcdBacklightTimeoutP;
      private UserLabel usSelfRotationDisplayP;
      private UserLabel usPageOfRemoteControlP;
      private UserLabel usSetupExitTimeoutP;
      private UserTextBox utbSetupExitTimeoutP;
      private UserTextBox utbLcdBacklightTimeoutP;
      private UserLabel usEventLedPeriodC;
      private UserLabel usCommLedPeriodC;
      private UserLabel usCommLedOnTimeC;
      private UserLabel usFaultLedOnTimeC;
      private UserLabel usDeviceLedPeriodC;
      private UserLabel usDeviceLedOnTimeC;
      private UserTextBox utbSetupExitTimeoutD;
      private UserLabel usAlarmLedPeriodC;
      private UserLabel usAlarmLedOnTimeC;
      private UserLabel usFaultLedPeriodC;
      private UserTextBox utbLcdBacklightContrastD;
      private UserTextBox utbLcdBacklightTimeoutD;
      private UserTextBox utbBuzzerPeriodD;
      private UserTextBox utbAlarmLedPeriodC;
      private UserTextBox utbAlarmLedOnTimeC;
      private UserTextBox utbLcdBacklightBrightnessD;
      private UserTextBox utbBuzzerOnTimeD;
      private UserLabel usEventLedOnTimeC;
      private UserTextBox utbDeviceLedOnTimeC;
      private UserTextBox utbDeviceLedPeriodC;
      private UserTextBox utbCommLedPeriodC;
      private UserTextBox utbEventLedPeriodC;
      private UserTextBox utbFaultLedPeriodC;
      private UserTextBox utbCommLedOnTimeC;
      private UserTextBox utbEventLedOnTimeC;
      private UserTextBox utbFaultLedOnTimeC;
      private System.Windows.Forms.Panel panel1;
      private System.Windows.Forms.ComboBox cboSelfRotationDisplayP;
      private System.Windows.Forms.ComboBox cboPageOfRemoteControlP;
      private System.Windows.Forms.ComboBox cboMotorLedD;
      private System.Windows.Forms.ComboBox cboBuzzerForButtonD;
      private System.Windows.Forms.ComboBox cboLcdForcesBlinkD;
      private System.Windows.Forms.ComboBox cboLcdDisplayControlD;
      private System.Windows.Forms.ComboBox cboPageOfColumnD;
      private System.Windows.Forms.ComboBox cboColumnOfModeD;
      private System.Windows.Forms.ComboBox cboModeOfControlD;
      private UserLabel usMotorLedD;
      /// <summary>
      /// The only group title that Apply neither rewrites nor passes to any label binding.
      /// </summary>
      private UserGroupLabel usTitleRun;
      private UserGroupLabel usTitleDBuzz;
      private UserGroupLabel usTitleDCtrl;
      private System.Windows.Forms.ComboBox cboBuzzerForFaultAlarmD;
      private UserLabel usBuzzerForFaultAlarmD;
      private UserLabel usBuzzerForButtonD;
      private System.Windows.Forms.ComboBox cboStopConfirmWindow;
      private System.Windows.Forms.ComboBox cboRunConfirmWindow;
      private UserLabel usRunConfirmWindow;
      private UserLabel usStopConfirmWindow;
      private UserLabel usControlButtonTimeDelay;
      private UserTextBox utbControlButtonTimeDelay;
      private UserGroupLabel usTitleButton;
      private UserTextBox utbStopExtensionTime;
      private UserLabel usStopExtensionTime;
   }
}
