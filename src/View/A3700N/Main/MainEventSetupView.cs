/*
 * Edits the device event-detection settings (dip, three-phase dip, swell, SEMI F47, IEC 61000,
 * ITIC, fuse fail, phase open, blackout) for a list of devices reached over Modbus TCP. The
 * constructor creates the Watch model, and InitializeBinding links each Watch entry to its combo
 * box, text box or DO button. AssignMany sets the target addresses. RefreshMany, CompareMany and
 * ApplyMany pass GetLambda (read) and SetLambda (write) to WatchableHandler, and GetLambda also
 * stores the connected-module list in _info. After each refresh, UpdateVariable rebinds the DO
 * buttons against _info and marks DO labels whose choice does not fit a connected module. DO
 * values are changed through a shared popup menu, and the DO buttons are enabled only while
 * exactly one address is assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A3700N;
using LanvoNix.Util;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Main
{
    [ToolboxItem(false)]
    public partial class MainEventSetupView : UserControl, IPollableAlias, IView<StuffMainEventSetup, MainEventSetupWatch>, IReporteeAlias
    {
        public static readonly Color ColorEnabled = Color.FromArgb(0x22, 0x29, 0x3b);
        public static readonly Color ColorDisabled = Color.FromArgb(0xa2, 0xac, 0xb8);
        /// <summary>
        /// Formats the voltage that PaintRefVoltage computes, with the unit "V".
        /// </summary>
        public static readonly ProviderSingleAssociated ConvDipSwell = new ProviderSingleAssociated() { DisplayType = ProviderDisplayType.Digits_Prefix_Unit_Brackets, Unit = "V" };

        /// <summary>
        /// Held by ApplyMany, RefreshMany, CompareMany and the close handler, so that starting an
        /// operation and disposing the control cannot overlap.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// One counter shared by apply, refresh and compare, so the run numbers in the status line
        /// increase across all three kinds of operation.
        /// </summary>
        private int _count;
        /// <summary>
        /// Addresses of the devices this view works on; AssignMany replaces it with a copy of the
        /// caller's list.
        /// </summary>
        private List<string> _ipList;
        /// <summary>
        /// Module ID setup from the last GetLambda call; it is null before the first read or after
        /// a failed read, and while it is null the DO popup and the exclamation checks do nothing.
        /// </summary>
        private List<StuffModuleIdSetup> _info;

        /// <summary>
        /// Pairs each DO label with its value button, so a button can find its label and
        /// EnableModuleControl can reach every button.
        /// </summary>
        private readonly List<Tuple<UserLabelExclamation, UserButtonThree>> _notification;
        /// <summary>
        /// Module types that CheckNotificationDO accepts for a type match; Invalid is in the list,
        /// but case 1 still rejects a stored type of Invalid.
        /// </summary>
        private readonly List<NotificationModuleType> _surpports;
        /// <summary>
        /// One menu serves all nine DO buttons; the Source property records which button opened it,
        /// so the Closing handler knows which entry to update.
        /// </summary>
        private readonly ContextMenu<PopupNotificationDO> _menuNotifyDO;

        /// <summary>
        /// Any module type not listed, such as Unknown, maps to Invalid, which CheckNotificationDO
        /// never treats as a match.
        /// </summary>
        internal static NotificationModuleType GetNotificationModuleType(ModuleType tt)
        {
            switch (tt)
            {
                case ModuleType.DIO: return NotificationModuleType.DIO;
                case ModuleType.DI: return NotificationModuleType.DI;
                case ModuleType.DO: return NotificationModuleType.DO;
                case ModuleType.AI: return NotificationModuleType.AI;
                case ModuleType.AO: return NotificationModuleType.AO;
                case ModuleType.A4D2: return NotificationModuleType.A4D2;
                case ModuleType.A2D4: return NotificationModuleType.A2D4;
                case ModuleType.DC: return NotificationModuleType.DC;
                case ModuleType.RTD: return NotificationModuleType.RTD;
                case ModuleType.ELD: return NotificationModuleType.ELD;
                default: return NotificationModuleType.Invalid;
            }
        }

        private bool _isUserDisposable;
        /// <summary>
        /// Setting this also shows or hides the close button.
        /// </summary>
        public bool IsUserDisposable { get { return _isUserDisposable; } set { _isUserDisposable = value; ubClose.Visible = value; } }

        /// <summary>
        /// Chooses the handler used for every read and write; RenewControl ignores notifications
        /// for any other alias.
        /// </summary>
        public DaldadexType Alias { get; set; }

        public MainEventSetupWatch Watch { get; set; }

        /// <summary>
        /// Watch must exist before InitializeBinding, because the bindings and Tags capture its
        /// entries. InitializeComponent must also run first, because the _notification tuples would
        /// otherwise hold null controls.
        /// </summary>
        public MainEventSetupView()
        {
            Watch = new MainEventSetupWatch();
            _ipList = new List<string>();

            InitializeComponent();
            InitializeBinding();

            _menuNotifyDO = new ContextMenu<PopupNotificationDO>();
            _menuNotifyDO.Closing += MenuNotifyDO_Closing;
            _surpports = new List<NotificationModuleType>() {
                NotificationModuleType.A2D4, NotificationModuleType.A4D2, NotificationModuleType.DC, NotificationModuleType.DI,
                NotificationModuleType.DIO, NotificationModuleType.DO, NotificationModuleType.Invalid
            };

            _notification = new List<Tuple<UserLabelExclamation, UserButtonThree>>() {
                new Tuple<UserLabelExclamation, UserButtonThree>(uslDipDo, uslDipDoValue),
                new Tuple<UserLabelExclamation, UserButtonThree>(uslDip3Do, uslDip3DoValue),
                new Tuple<UserLabelExclamation, UserButtonThree>(uslSwellDo, uslSwellDoValue),
                new Tuple<UserLabelExclamation, UserButtonThree>(uslSemiF47Do, uslSemiF47DoValue),
                new Tuple<UserLabelExclamation, UserButtonThree>(uslIec61000Do, uslIec61000DoValue),
                new Tuple<UserLabelExclamation, UserButtonThree>(uslIticDo, uslIticDoValue),
                new Tuple<UserLabelExclamation, UserButtonThree>(uslFuseFailDo, uslFuseFailDoValue),
                new Tuple<UserLabelExclamation, UserButtonThree>(uslPhaseOpenDo, uslPhaseOpenDoValue),
                new Tuple<UserLabelExclamation, UserButtonThree>(uslBlackoutDo, uslBlackoutDoValue),
            };
        }

        /// <summary>
        /// Fills each detection combo box with EnableState values and binds every setting to its
        /// control and label. The current section-title text is passed along as a plain string.
        /// </summary>
        void InitializeBinding()
        {
            _ExtensionsView.InitializeEnums<EnableState>(cboDipDetection, f => _EnumModbus.ToDisplayString(f), null, StringAlignment.Center);
            _ExtensionsView.InitializeEnums<EnableState>(cboDip3Detection, f => _EnumModbus.ToDisplayString(f), null, StringAlignment.Center);
            _ExtensionsView.InitializeEnums<EnableState>(cboSwellDetection, f => _EnumModbus.ToDisplayString(f), null, StringAlignment.Center);
            _ExtensionsView.InitializeEnums<EnableState>(cboSemiF47, f => _EnumModbus.ToDisplayString(f), null, StringAlignment.Center);
            _ExtensionsView.InitializeEnums<EnableState>(cboItic, f => _EnumModbus.ToDisplayString(f), null, StringAlignment.Center);
            _ExtensionsView.InitializeEnums<EnableState>(cboIec61000, f => _EnumModbus.ToDisplayString(f), null, StringAlignment.Center);
            _ExtensionsView.InitializeEnums<EnableState>(cboFuseFailDetection, f => _EnumModbus.ToDisplayString(f), null, StringAlignment.Center);
            _ExtensionsView.InitializeEnums<EnableState>(cboPhaseOpenDetection, f => _EnumModbus.ToDisplayString(f), null, StringAlignment.Center);
            _ExtensionsView.InitializeEnums<EnableState>(cboBlackoutDetection, f => _EnumModbus.ToDisplayString(f), null, StringAlignment.Center);

            // Each pair links a control property to a Watch entry property: the displayed value
            // follows Parameter, and the control's background follows the entry's BackColor.
            var parser = new List<ExpressionPair<UserTextBox>>() {
                new ExpressionPair<UserTextBox> (/*to*/ c => c.Text,/*------------------*/ /*from*/ i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox> (/*to*/ c => c.BackColor,/*------------------*/ /*from*/ i => i.BackColor, false, false),
            };
            var parserEnums = new List<ExpressionPair<ComboBox>>() {
                new ExpressionPair<ComboBox> (/*to*/ c => c.SelectedValue,/*------------------*/ /*from*/ i => i.Parameter, true, true),
                new ExpressionPair<ComboBox> (/*to*/ c => c.BackColor,/*------------------*/ /*from*/ i => i.BackColor, false, false),
            };
            var parserDO = new List<ExpressionPair<UserButtonThree>>() {
                new ExpressionPair<UserButtonThree> (/*to*/ c => c.Text,/*------------------*/ /*from*/ i => i.Parameter, true, true),
                new ExpressionPair<UserButtonThree> (/*to*/ c => c.BackColor,/*------------------*/ /*from*/ i => i.BackColor, false, false),
            };

            var parserIP = new ProviderIPAddress();
            var parserEnableState = new ProviderEnum<EnableState>(f => _EnumModbus.ToDisplayString(f));
            var parserNotifyDO = new ProviderEnum<NotificationDO>(f => EnumsEx.ToDisplayString(f));

            // Each call passes the Watch entry, the parser list, the editing control, its label,
            // the section title and, for enum and DO values, a display provider.
            BizBinding.AddBindings(Watch.DipDetection, parserEnums, cboDipDetection, uslDipDetection, uslSubDip.Text, parserEnableState);
            BizBinding.AddBindings(Watch.DipThreshold, parser, utbDipThreshold, uslDipThreshold, uslSubDip.Text);
            BizBinding.AddBindings(Watch.DipHysteresis, parser, utbDipEndHysteresis, uslDipEndHysteresis, uslSubDip.Text);
            BizBinding.AddBindings(Watch.DipDo, parserDO, uslDipDoValue, uslDipDo, uslSubDip.Text, parserNotifyDO);

            BizBinding.AddBindings(Watch.Dip3Detection, parserEnums, cboDip3Detection, uslDip3Detection, uslSubDip3.Text, parserEnableState);
            BizBinding.AddBindings(Watch.Dip3Do, parserDO, uslDip3DoValue, uslDip3Do, uslSubDip3.Text, parserNotifyDO);

            BizBinding.AddBindings(Watch.SwellDetection, parserEnums, cboSwellDetection, uslSwellDetection, uslSubSwell.Text, parserEnableState);
            BizBinding.AddBindings(Watch.SwellThreshold, parser, utbSwellThreshold, uslSwellThreshold, uslSubSwell.Text);
            BizBinding.AddBindings(Watch.SwellHysteresis, parser, utbSwellEndHysteresis, uslSwellEndHysteresis, uslSubSwell.Text);
            BizBinding.AddBindings(Watch.SwellDo, parserDO, uslSwellDoValue, uslSwellDo, uslSubSwell.Text, parserNotifyDO);

            BizBinding.AddBindings(Watch.SemiF47Mode, parserEnums, cboSemiF47, uslSemiF47, uslSubSemiF47.Text, parserEnableState);
            BizBinding.AddBindings(Watch.SemiF47Do, parserDO, uslSemiF47DoValue, uslSemiF47DoValue, uslSubSemiF47.Text, parserNotifyDO);

            BizBinding.AddBindings(Watch.Iec61000Mode, parserEnums, cboIec61000, uslIec61000, uslSubIec61000.Text, parserEnableState);
            BizBinding.AddBindings(Watch.Iec61000Do, parserDO, uslIec61000DoValue, uslIec61000Do, uslSubIec61000.Text, parserNotifyDO);

            BizBinding.AddBindings(Watch.IticMode, parserEnums, cboItic, uslItic, uslSubItic.Text, parserEnableState);
            BizBinding.AddBindings(Watch.IticDo, parserDO, uslIticDoValue, uslIticDo, uslSubItic.Text, parserNotifyDO);

            BizBinding.AddBindings(Watch.FuseFailDetection, parserEnums, cboFuseFailDetection, uslFuseFailDetection, uslSubFuseFail.Text, parserEnableState);
            BizBinding.AddBindings(Watch.FuseFailDo, parserDO, uslFuseFailDoValue, uslFuseFailDo, uslSubFuseFail.Text, parserNotifyDO);

            BizBinding.AddBindings(Watch.PhaseOpenDetection, parserEnums, cboPhaseOpenDetection, uslPhaseOpenDetection, uslSubPhaseOpen.Text, parserEnableState);
            BizBinding.AddBindings(Watch.PhaseOpenDo, parserDO, uslPhaseOpenDoValue, uslPhaseOpenDo, uslSubPhaseOpen.Text, parserNotifyDO);

            BizBinding.AddBindings(Watch.BlackoutDetection, parserEnums, cboBlackoutDetection, uslBlackoutDetection, uslSubBlackout.Text, parserEnableState);
            BizBinding.AddBindings(Watch.BlackoutDo, parserDO, uslBlackoutDoValue, uslBlackoutDo, uslSubBlackout.Text, parserNotifyDO);

            // The Tag gives the click and menu-closing handlers the Watch entry behind each DO
            // button.
            uslDipDoValue.Tag = Watch.DipDo;
            uslDip3DoValue.Tag = Watch.Dip3Do;
            uslSwellDoValue.Tag = Watch.SwellDo;
            uslSemiF47DoValue.Tag = Watch.SemiF47Do;
            uslIec61000DoValue.Tag = Watch.Iec61000Do;
            uslIticDoValue.Tag = Watch.IticDo;
            uslFuseFailDoValue.Tag = Watch.FuseFailDo;
            uslPhaseOpenDoValue.Tag = Watch.PhaseOpenDo;
            uslBlackoutDoValue.Tag = Watch.BlackoutDo;

            // The description is computed at paint time from the current Watch values, so it
            // follows later refreshes without being rebound.
            utbDipThreshold.PaintDescription = (utb, e) =>
                PaintRefVoltage(utb, e, Watch.DipThreshold, Watch.RefVoltage, Watch.RefVoltageMode);
            utbDipEndHysteresis.PaintDescription = (utb, e) =>
                PaintRefVoltage(utb, e, Watch.DipHysteresis, Watch.RefVoltage, Watch.RefVoltageMode);
            utbSwellThreshold.PaintDescription = (utb, e) =>
                PaintRefVoltage(utb, e, Watch.SwellThreshold, Watch.RefVoltage, Watch.RefVoltageMode);
            utbSwellEndHysteresis.PaintDescription = (utb, e) =>
                PaintRefVoltage(utb, e, Watch.SwellHysteresis, Watch.RefVoltage, Watch.RefVoltageMode);
        }
        #region Implement Method
        /// <summary>
        /// SequenceEqual is order-sensitive: assigning {B, A} when {A, B} is held counts as a
        /// change. An equal list returns false and changes nothing.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_ipList))
                return false;

            // A copy is kept, so later edits to the caller's list do not affect this view.
            _ipList = new List<string>(addressList);

            // Re-evaluates the DO buttons, because their enabled state depends on the number of
            // addresses.
            EnableModuleControl();

            return true;
        }

        /// <summary>
        /// A null argument applies to every assigned address. A subset is used for retries, and
        /// hasMod then becomes true. Example: _ipList {A, B, C} retried with {B} gives Except {A,
        /// C}, so hasMod is true.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var temp = ipAddrApply ?? _ipList;
            var hasMod = _ipList.Except(temp).Any();

            lock (_syncObject)
            {
                // RunSynchronously executes on the calling thread, so the button is disabled and
                // the spinner shown before the apply begins.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Captured once so the apply and the follow-up refresh use the same model
                // instance.
                var watch = Watch;

                WatchableHandlerEx.ApplyChangesSmart(
                    WatchableHandler.From(Alias),
                    temp,
                    watch,
                    GetLambda,
                    SetLambda,
                    hasMod,
                    (ts, result, isChanged) =>
                    {
                        // The status line shows the operation, run number, time of day and elapsed
                        // milliseconds.
                        usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        ubApply.Enabled = true;
                        ubApply.Focus();
                        userLoading.Visible = false;

                        // When nothing was changed, neither the retry popup nor the refresh runs.
                        if (!isChanged) return;

                        // If any device failed, the retry dialog appears. Yes reapplies to the
                        // failed addresses only, through a nested ApplyMany; any other answer
                        // re-reads the devices.
                        if (result.Fail.Count > 0)
                        {
                            var frm = new FormPopupBox()
                            {
                                Ctrl = new A3700.PanelRetry() { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent,
                            };

                            if (frm.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                // Re-reads the same addresses this round targeted, then rebinds
                                // the DO controls through UpdateVariable.
                                WatchableHandler.From(Alias).Refresh(temp, watch, GetLambda, ts1 => UpdateVariable());
                            }
                        }
                        else
                        {
                            WatchableHandler.From(Alias).Refresh(temp, watch, GetLambda, ts1 => UpdateVariable());
                        }
                    });
            }
        }

        /// <summary>
        /// Reads every assigned device into Watch. GetLambda updates _info along the way, and the
        /// callback then refreshes the DO bindings.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias).Refresh(_ipList, Watch, GetLambda,
                     ts =>
                    {
                        // Runs before the status update, so the DO labels reflect the newly read
                        // module list.
                        UpdateVariable();
                        usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        ubReset.Enabled = true;
                        userLoading.Visible = false;
                    });
            }
        }

        /// <summary>
        /// Compares the assigned devices against Watch; the view title is passed as the last
        /// argument.
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias).Compare(_ipList, Watch, GetLambda,
                    ts =>
                    {
                        usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        ubCompare.Enabled = true;
                        userLoading.Visible = false;
                    }, usTop.Text);
            }
        }

        /// <summary>
        /// Refreshes only when the alias matches, the category is MainMeasurementSetup and at least
        /// one changed address is assigned here. Example: _ipList {A, B} with ipAddresses {B, C}
        /// intersects on B and refreshes; {C} alone returns.
        /// </summary>
        public void RenewControl(DaldadexType alias, List<string> ipAddresses, SharedCategory cate)
        {
            if (Alias != alias)
                return;

            if (cate != SharedCategory.MainMeasurementSetup)
                return;

            if (ipAddresses == null || ipAddresses.Count <= 0)
                return;

            if (_ipList == null || _ipList.Count <= 0)
                return;

            if (!_ipList.Intersect(ipAddresses).Any())
                return;

            RefreshMany();
        }
        #endregion

        #region Method
        private void EnableModuleControl()
        {
            // With zero addresses or with several, every DO button is disabled.
            var isEnable = _ipList.Count == 1;

            var list2 = _notification.Select(f => f.Item2).ToList();

            // Skips the update once the control has been closed and disposed.
            if (IsDisposed == false && list2 != null)
                list2.ForEach(f => f.Enabled = isEnable);
        }

        /// <summary>
        /// Rebinds every DO button with a provider built from the current _info, so the button text
        /// reflects the modules just read. It then recomputes each DO label's exclamation mark.
        /// </summary>
        private void UpdateVariable()
        {
            var parser1 = new List<ExpressionPair<UserButtonThree>>() {
                new ExpressionPair<UserButtonThree> (/*to*/ c => c.Text,/*---------*/ /*from*/ i => i.Parameter, true, true),
                new ExpressionPair<UserButtonThree> (/*to*/ c => c.BackColor,/*----*/ /*from*/ i => i.BackColor, false, false),
            };

            var parser2 = new List<ExpressionPair<UserButtonThree>>() {
                new ExpressionPair<UserButtonThree> (/*to*/ c => c.Text,/*---------*/ /*from*/ i => i.Parameter, true, true),
                new ExpressionPair<UserButtonThree> (/*to*/ c => c.BackColor,/*----*/ /*from*/ i => i.BackColor, false, false),
            };

            // Built from whatever _info holds, which may be null after a failed module read.
            var parser3 = new ProviderConnectedModule(_info);

            // Notification DO
            BizBinding.AddBindings(Watch.DipDo, parser1, uslDipDoValue, uslDipDo, uslSubDip.Text, parser3);
            BizBinding.AddBindings(Watch.Dip3Do, parser1, uslDip3DoValue, uslDip3Do, uslSubDip3.Text, parser3);
            BizBinding.AddBindings(Watch.SwellDo, parser1, uslSwellDoValue, uslSwellDo, uslSubSwell.Text, parser3);
            BizBinding.AddBindings(Watch.SemiF47Do, parser1, uslSemiF47DoValue, uslSemiF47Do, uslSubSemiF47.Text, parser3);
            BizBinding.AddBindings(Watch.Iec61000Do, parser1, uslIec61000DoValue, uslIec61000Do, uslSubIec61000.Text, parser3);
            BizBinding.AddBindings(Watch.IticDo, parser1, uslIticDoValue, uslIticDo, uslSubItic.Text, parser3);
            BizBinding.AddBindings(Watch.FuseFailDo, parser1, uslFuseFailDoValue, uslFuseFailDo, uslSubFuseFail.Text, parser3);
            BizBinding.AddBindings(Watch.PhaseOpenDo, parser1, uslPhaseOpenDoValue, uslPhaseOpenDo, uslSubPhaseOpen.Text, parser3);
            BizBinding.AddBindings(Watch.BlackoutDo, parser1, uslBlackoutDoValue, uslBlackoutDo, uslSubBlackout.Text, parser3);

            // The second argument holds the selected DO code, and the third holds the module type
            // stored with it.
            CheckNotificationDO(uslDipDo, Watch?.DipDo, Watch?.DipDoType);
            CheckNotificationDO(uslDip3Do, Watch?.Dip3Do, Watch?.Dip3DoType);
            CheckNotificationDO(uslSwellDo, Watch?.SwellDo, Watch?.SwellDoType);
            CheckNotificationDO(uslSemiF47Do, Watch?.SemiF47Do, Watch?.SemiF47DoType);
            CheckNotificationDO(uslIec61000Do, Watch?.Iec61000Do, Watch?.Iec61000DoType);
            CheckNotificationDO(uslIticDo, Watch?.IticDo, Watch?.IticDoType);
            CheckNotificationDO(uslFuseFailDo, Watch?.FuseFailDo, Watch?.FuseFailDoType);
            CheckNotificationDO(uslPhaseOpenDo, Watch?.PhaseOpenDo, Watch?.PhaseOpenDoType);
            CheckNotificationDO(uslBlackoutDo, Watch?.BlackoutDo, Watch?.BlackoutDoType);
        }
        #endregion

        #region [callback]
        /// <summary>
        /// As a side effect, stores this device's module ID setup in _info, and each call
        /// overwrites it. If the module read or the cast throws, _info becomes null, but the event
        /// setup is still read and returned.
        /// </summary>
        StuffMainEventSetup GetLambda(ModbusTcpClient d)
        {
            var r = new TamperedModbus(Alias, d);

            try
            {
                var mod = (A3700NModule)r;
                _info = mod.GetModuleIdSetup();
            }
            catch
            {
                _info = null;
            }

            return ((A3700NMain)r).GetMainEventSetup();
        }

        /// <summary>
        /// Runs both unlock calls, control and then setup, on the same connection object before
        /// writing. The sections argument limits which parts of the setup are written.
        /// </summary>
        void SetLambda(ModbusTcpClient d, StuffMainEventSetup r, List<SectionType> sections)
        {
            var obj = (A3700NMain)new TamperedModbus(Alias, d);

            obj.UnlockControl();
            obj.UnlockSetup();

            obj.SetMainEventSetup4(r, sections);
        }
        #endregion

        #region [event handler]
        /// <summary>
        /// Writes happen only after the warning is confirmed and the password check returns OK;
        /// either refusal leaves the devices untouched.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
                return;

            if (MessageBox2.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        /// <summary>
        /// Acts only when the parent is a Panel. The removal and disposal run under the lock, so
        /// they cannot interleave with the start of an operation.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var p = Parent as Panel;
            if (p == null) return;

            lock (_syncObject)
            {
                p.Controls.Remove(this);
                Dispose();
            }
        }

        private void UslCommon_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Opens the DO menu only when a module list is known and the button carries a Watch entry.
        /// The menu anchors 5 px inside the button's bottom-right corner: a 105×22 button gives
        /// (100, 17).
        /// </summary>
        private void UslCommon_Click(object sender, EventArgs e)
        {
            if (_info == null) return;

            var uslDrop = sender as UserButtonThree;
            if (uslDrop == null) return;

            var temp = (uslDrop.Tag as XObject);
            if (temp == null) return;

            var loc = new Point(uslDrop.Width - 5, uslDrop.Height - 5);
            // A parameter that is not a NotificationDO opens the menu at M0C0 (No Use).
            var val = temp.Parameter as NotificationDO? ?? NotificationDO.M0C0;

            // The menu receives the connected modules, the current value and the source button
            // before it is shown.
            _menuNotifyDO.InnerControl.ConnectedModule = _info;
            _menuNotifyDO.InnerControl.Value = val;
            _menuNotifyDO.InnerControl.Source = uslDrop;
            _menuNotifyDO.Show(uslDrop, loc);
        }

        /// <summary>
        /// Only a completed item selection writes back; Escape or clicking away leaves the value
        /// unchanged.
        /// </summary>
        private void MenuNotifyDO_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var source = _menuNotifyDO.InnerControl.Source;
            var uslDrop = source as UserButtonThree;

            if (uslDrop == null) return;

            var temp = (uslDrop.Tag as XObject);
            if (temp == null) return;

            // The choice is written straight into the Watch entry, which becomes part of the next
            // apply.
            temp.Parameter = _menuNotifyDO.InnerControl.Value;

            // A value picked by hand clears the exclamation on the paired label until the next
            // UpdateVariable recomputes it.
            var exc = _notification.FirstOrDefault(f => uslDrop.Equals(f.Item2));
            if (exc != null) exc.Item1.DrawExclamation = false;
        }
        #endregion

        /// <summary>
        /// Decides whether a DO label shows its exclamation mark. The high byte of the DO code is a
        /// module ID and the low byte a channel number. Example: 0x0203 gives module 2, channel 3,
        /// and for a DO module (up to 6) 3 ≤ 6 passes, so no mark is drawn.
        /// </summary>
        private void CheckNotificationDO(UserLabelExclamation usl, XObject xo1, XObject xo2)
        {
            if (_info == null) return;
            if (usl == null || usl.IsDisposed == true) return;

            NotificationDO notifyDO;
            {
                // A missing or non-NotificationDO value clears the mark and stops.
                if (xo1?.Parameter is NotificationDO f) notifyDO = f;
                else { usl.DrawExclamation = false; return; }
            }

            NotificationModuleType notifyModType;
            {
                if (xo2?.Parameter is NotificationModuleType f) notifyModType = f;
                else { usl.DrawExclamation = false; return; }
            }

            var id = (ushort)notifyDO >> 8;
            // When no connected module has this ID, the type falls back to Unknown, which maps to
            // Invalid.
            var tt = _info.FirstOrDefault(f => (int)f.ModuleID == id);

            var typ = tt?.ModuleType ?? ModuleType.Unknown;
            var modt = GetNotificationModuleType(typ);

            // Case1 match
            bool toShow = (notifyModType != NotificationModuleType.Invalid && modt == notifyModType);
            // A type match counts only when both the stored type and the connected module's type
            // are in _surpports.
            if (toShow)
                toShow &= _surpports.Contains(notifyModType) && _surpports.Contains(modt);

            // Case2 match
            else if (notifyDO == NotificationDO.M0C0) toShow = true;

            if (toShow)
            {
                // Highest channel number allowed per module type; every other type gives 0, so
                // only channel 0 can pass.
                int max = 0;
                switch (typ)
                {
                    case ModuleType.DIO: max = 2; break;
                    case ModuleType.DO: max = 6; break;
                    case ModuleType.A4D2: max = 2; break;
                    case ModuleType.A2D4: max = 4; break;
                    case ModuleType.DC: max = 1; break;
                    case ModuleType.ELD: max = 1; break;
                    default: max = 0; break;
                }

                // Example: an A2D4 module with channel 5 fails because 5 > 4, so the mark is
                // drawn.
                int num = (ushort)notifyDO & 0x00FF;
                toShow &= max >= num;
            }

            // Case:Other
            if (usl.DrawExclamation != !toShow)
                usl.DrawExclamation = !toShow;
        }

        /// <summary>
        /// Draws "mode value" in the corner of a threshold or hysteresis box. It draws nothing when
        /// any of the three entries is missing, of the wrong type, or NaN. Example: reference 220
        /// with setting 900 gives 220 × 0.001 × 900 = 198.
        /// </summary>
        private void PaintRefVoltage(UserTextBox utb, PaintEventArgs e, XObject xoValue, XObject xoRefVolt, XObject xoRefVoltMode)
        {
            if (utb == null || utb.IsDisposed == true) return;
            if (Watch == null) return;

            ushort val;
            if (xoValue?.Parameter is ushort _val) val = _val;
            else return;

            RefVoltageMode mode;
            if (xoRefVoltMode?.Parameter is RefVoltageMode _mode) mode = _mode;
            else return;

            float refVolt;
            // The assignment inside the condition stores the value and tests it for NaN in one
            // step.
            if (xoRefVolt?.Parameter is float _refVolt && !float.IsNaN(refVolt = _refVolt)) { }
            else return;

            // [Outline]
            // =REFVOLT x 0.001 x setValue V

            object temp = ConvDipSwell.FormatHandler(refVolt * 0.001f * val);
            string desc = string.Format("{0} {1}", mode, temp);


            // Draws inside the box's text rectangle with an 8-point font of the box's own family;
            // the brush, format and font are disposed after each paint.
            Rectangle rect = UserTextBox.GetRectText(utb);
            using (var brush = new SolidBrush(ViewConstant.CellRemarkColor))
            using (var fmt = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
            using (Font fnt = new Font(utb.Font.FontFamily, 8f))
            {
                e.Graphics.DrawString(desc, fnt, brush, rect, fmt);
            }
        }
    }
}
