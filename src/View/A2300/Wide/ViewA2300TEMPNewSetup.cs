/*
 * Shows and edits temperature-device settings for a list of network addresses in bound grids, and
 * pushes edits back to the devices. The constructor sets up the main settings grid and the
 * threshold-event grid: each has fixed columns, a cell style per column and a BindingList as its
 * data source. AssignMany stores the address list that later calls act on. RefreshMany loads the
 * current values through WatchableExA2300.RefreshManually and passes them to FillGridView.
 * ApplyMany sends edits through WatchableExA2300.ApplyChangesManually, offers a retry when some
 * addresses fail, and otherwise waits and reloads. Both operations share _syncObject, the _count
 * run counter and the usBottom status line.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.A3700;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;

// tag::region-View.A2300.Wide.ViewA2300TEMPNewSetup.cs[]
namespace LanvoNix.View.A2300.Wide
{
    [ToolboxItem(false)]
    public partial class ViewA2300TEMPNewSetup : UserControl, IPollable
    {
        /// <summary>
        /// Run counter shared by ApplyMany and RefreshMany, raised once per completed run. After
        /// two refreshes and one apply, the apply's status line reads "#3".
        /// </summary>
        private Int32 _count;
        private DataGridViewCellStyle _styleDefault;
        private DataGridViewCellStyle _styleEditable;
        private DataGridViewCellStyle _styleChanged;

        private ComparerIPAddressWithPort _comparer;
        private BindingList<ConfigTEMPV2> _configs;
        private BindingList<ConfigTEMPV2EventThr> _eventsThr;
        private BindingList<ConfigTEMPV2EventDiff> _eventsDiff;

        private ContextMenu<PopupSameValue> _menuSameValue;
        private ContextMenu<PopupPolarity> _menuPolarity;
        private ContextMenu<PopupDigitalOutputModeTEMPV2> _menuDOMode;
        private ContextMenu<PopupEventResetTypeTEMPV2> _menuEventReset;
        private ContextMenu<PopupBuzzerEnableTEMPV2> _menuBuzzer;
        private ContextMenu<PopupEnableState> _menuEventEnable;
        private ContextMenu<PopupEnableState> _menuDOTrigger;
        private ContextMenu<PopupTsenIDForDiff> _menuTsenID;
        private ContextMenu<PopupTempUnit> _menuTempUnit;
        private ContextMenu<PopupTempSummaryType> _menuSummary;

        /// <summary>
        /// Backing field for IsUserDisposable, kept in step with whether the close button is shown.
        /// </summary>
        private Boolean _isUserDisposable;

        private ContextMenuStrip cmsEmpty;
        private DataGridView dvSetup;
        private Panel pSep;
        private DataGridView dvHeaderA;
        private SplitContainer scMain;
        private Panel panel2;
        private UserShape usTitleDCM;
        private SplitContainer scEvent;
        private Panel panel3;
        private DataGridView dvThr;
        private Panel panel4;
        private DataGridView dvDiff;
        private UserShape usTitleDCMEvent;
        private UserShape userShape1;
        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserSideDock usRight;
        private UserPanelTrail pBottom;
        private UserLabelUnderline usBottom;
        private UserButtonTrail usApply;
        private UserButtonTrail usReset;
        private UserLoading userLoading;
        private UserMenuTitle usTop;
        private DataGridViewTextBoxColumn colDiffAddr;
        private DataGridViewTextBoxColumn colDiffID;
        private DataGridViewTextBoxColumn colDiffSelectA;
        private DataGridViewTextBoxColumn colDiffSelectB;
        private DataGridViewTextBoxColumn colDiffFunc;
        private DataGridViewTextBoxColumn colDiffThreshold;
        private DataGridViewTextBoxColumn colDiffTimeDelay;
        private DataGridViewTextBoxColumn colDiffDoTrigger;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colSubunitID;
        private DataGridViewTextBoxColumn colEventDIReset;
        private DataGridViewTextBoxColumn colEventButtonReset;
        private DataGridViewTextBoxColumn colDIPolarity;
        private DataGridViewTextBoxColumn colDOPolarity;
        private DataGridViewTextBoxColumn colDOType;
        private DataGridViewTextBoxColumn colDOPeriod;
        private DataGridViewTextBoxColumn colDOOntime;
        private DataGridViewTextBoxColumn colDispBacklightTimeout;
        private DataGridViewTextBoxColumn colDispBacklightBright;
        private DataGridViewTextBoxColumn colDispBacklightContrast;
        private DataGridViewTextBoxColumn colBuzzerFunc;
        private DataGridViewTextBoxColumn colBuzzerPeriod;
        private DataGridViewTextBoxColumn colBuzzerOntime;
        private DataGridViewTextBoxColumn colDispTrendInterval;
        private DataGridViewTextBoxColumn colTempUnit;
        private DataGridViewTextBoxColumn colSetupExitTimeout;
        private DataGridViewTextBoxColumn colSummaryType;
        private DataGridViewTextBoxColumn colhBase;
        private DataGridViewTextBoxColumn colhEventReset;
        private DataGridViewTextBoxColumn colhDIO;
        private DataGridViewTextBoxColumn colhDisplay;
        private DataGridViewTextBoxColumn colhBuzzer;
        private DataGridViewTextBoxColumn colhSystem;
        private DataGridViewTextBoxColumn colThrAddr;
        private DataGridViewTextBoxColumn colThrID;
        private DataGridViewTextBoxColumn colThrChnl;
        private DataGridViewTextBoxColumn colThrFunc;
        private DataGridViewTextBoxColumn colThrThreshold;
        private DataGridViewTextBoxColumn colThrTimeDelay;
        private DataGridViewTextBoxColumn colThrDoTrigger;

        /// <summary>
        /// Setting this also shows or hides ubClose, so a host that sets it to false leaves the
        /// user with no close button on this view.
        /// </summary>
        public Boolean IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Lock taken by both ApplyMany and RefreshMany around the start of a run, so only one
        /// thread at a time can begin an apply or a refresh.
        /// </summary>
        private Object _syncObject = new Object();

        /// <summary>
        /// Addresses from the last AssignMany that changed the list. ApplyMany uses them when
        /// called with no list, and every refresh uses them.
        /// </summary>
        private List<String> _lastIPAddress = new List<String>();

        private IContainer components = null;

        #region Constructor
        /// <summary>
        /// The order of setup steps matters because each step uses fields that the one before it
        /// fills in.
        /// </summary>
        public ViewA2300TEMPNewSetup()
        {
            // Runs first so the grid and column fields exist before the InitializeGrid methods set
            // their styles and bindings.
            InitializeComponent();

            // The shared styles must be copied before the grids are set up, since
            // InitializeGridSetup and InitializeGridEventThr apply _styleDefault and
            // _styleEditable to them.
            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;
            _comparer = new ComparerIPAddressWithPort();

            InitializeGridSetup();
            InitializeGridEventThr();
            InitializeGridEventDiff();

            InitializePopups();
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Hides any tooltip that BizBinding is showing before the window handle goes away, so it
        /// is not left on screen after this view is gone.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// singleAddress is not read here. The check is order-sensitive: the same addresses in a
        /// different order count as a change and return true.
        /// </summary>
        public Boolean AssignMany(String singleAddress, List<String> addressList)
        {
            if (_lastIPAddress.SequenceEqual(addressList)) return false; // Return true thì lúc ấy newSetup mới kiểm tra khác biệt rồi gọi hàm RefreshMany
            else
            {
                // Keeps a copy, so later changes to the caller's list do not change which
                // addresses ApplyMany and RefreshMany use.
                _lastIPAddress = new List<String>(addressList);
                return true;
            }
        }

        /// <summary>
        /// ipAddrApply picks the addresses to write to, and null means _lastIPAddress. The retry
        /// path calls this method again with only the failed addresses.
        /// </summary>
        public void ApplyMany(List<String> ipAddrApply = null)
        {
            var targetIPAddress = ipAddrApply ?? _lastIPAddress;

            // Only the start of the run is inside the lock. The completion callback below runs
            // whenever WatchableExA2300 calls it.
            lock (_syncObject)
            {
                // RunSynchronously runs the delegate on the calling thread before the apply
                // starts, so the button is already disabled while the request is in flight.
                new Task(delegate
                {
                    usApply.Enabled = false;
                    userLoading.Enabled = true;
                }).RunSynchronously();

                // GetChangesLambda and SetLambda are passed to WatchableExA2300, and the lambda at
                // the end receives the elapsed time, the batch result and whether anything was
                // changed.
                WatchableExA2300.ApplyChangesManually(
                    targetIPAddress,
                    GetChangesLambda,
                    SetLambda,
                    false, (ts, result, isChanged) =>
                    {
                        // {2:f0} rounds the elapsed time to whole milliseconds, so 250.4 ms shows
                        // as "250 ms". The counter increases before it is formatted.
                        usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Enabled = false;

                        // With nothing changed, the method stops after the controls are restored:
                        // there is no retry prompt and no refresh.
                        if (!isChanged) return;

                        // Apply에 실패했다면 사용자에게 재시도 여부를 물어본다.
                        if (result.Fail.Count > 0)
                        {
                            // The retry panel gets the whole batch result. Its Yes answer decides
                            // whether the failed addresses are applied again.
                            var popup = new FormPopupBox();
                            popup.Ctrl = new PanelRetry() { BatchResult = result };
                            popup.StartPosition = FormStartPosition.CenterParent;

                            if (popup.ShowDialog() == DialogResult.Yes)
                            {
                                // Recursion with just the failed addresses. If 3 addresses were
                                // applied and 1 failed, only that 1 is sent again, and
                                // _lastIPAddress stays the same.
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                // 관심 없다면 사용자는 Refresh 으로 최신 상황을 알게 된다.
                            }
                        }
                        // Apply가 모두 성공했다면면 기계의 EEPROM 적용까지의 딜레이를 이곳에서 준다.
                        else
                        {
                            // The refresh after this wait reloads every address in _lastIPAddress,
                            // not just targetIPAddress. A successful retry of one failed address
                            // therefore still refreshes the whole set. FillGridView is called here
                            // without the AResult.Try wrapper that RefreshMany uses.
                            Thread.Sleep(1000); // 2017-6-24 timebase setting시 의도와 다른 상황 발생으로 해당 Sleep 활용.
                                                // Refresh를 다시 하는 이유는 변경한 값의 형태가(CheckBox Enabled 등) 변할 수 있기 때문이다.
                            WatchableExA2300.RefreshManually(
                                _lastIPAddress,
                                GetLambda,
                               (data, tts) => FillGridView(data)); // 여기서 조용히 실패해도 괜찮다.
                        }
                    });
            }
        }

        /// <summary>
        /// Reloads values for _lastIPAddress only. If AssignMany has not stored a non-empty list,
        /// the refresh runs on an empty list.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                // Disables the reset button and shows the loading indicator on the calling thread
                // before the request starts.
                new Task(delegate
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // GetLambda reads each device, and the callback receives the data and the elapsed
                // time.
                WatchableExA2300.RefreshManually(
                    _lastIPAddress,
                    GetLambda,
                   (data, ts) =>
                   {
                       // Same format as the apply status line, but labelled "Refresh". It shares
                       // the _count sequence with apply.
                       usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                       // The grid fill runs through AResult.Try, so the controls below are still
                       // restored after it.
                       AResult.Try(() => FillGridView(data), true);

                       // The reset button is enabled again and gets focus, which lets the user
                       // trigger another refresh at once.
                       usReset.Enabled = true;
                       usReset.Focus();
                       userLoading.Visible = false;
                   });
            }
        }

        #region Initialize Data Grid View
        /// <summary>
        /// Sets up the read-only header grid dvHeaderA and the main grid dvSetup, then binds
        /// dvSetup to a new _configs list.
        /// </summary>
        private void InitializeGridSetup()
        {
            // With auto-generation off, dvSetup shows only the designed columns, and each one gets
            // its value from the DataPropertyName set below.
            dvSetup.AutoGenerateColumns = false;

            // Header Setup
            dvHeaderA.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter);
            // dvHeaderA gets centred cells, while dvSetup below defaults to right alignment.
            // Columns not centred later stay right-aligned.
            dvHeaderA.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvHeaderA.EnableHeadersVisualStyles = false;

            dvHeaderA.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvHeaderA.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            // Data Grid Setup
            dvSetup.InitializeForDefault(DataGridViewContentAlignment.MiddleRight);
            // Turning off header visual styles lets the custom header colours below take effect.
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;

            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // Column Setting. Alignment
            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The centred columns are the same ten columns marked read-only below. The columns
            // left right-aligned hold values typed directly into cells.
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colEventDIReset.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colEventButtonReset.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDIPolarity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDOPolarity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDOType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colBuzzerFunc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colTempUnit.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSummaryType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Column Setting. Background Color Style
            colEventDIReset.DefaultCellStyle.ApplyStyle(_styleEditable);
            // Editable style is applied to 17 columns. Seven of them are also read-only below, so
            // typing is blocked in those cells even though they look editable.
            colEventButtonReset.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDIPolarity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDOPolarity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDOType.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDOPeriod.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDOOntime.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDispBacklightTimeout.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDispBacklightBright.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDispBacklightContrast.DefaultCellStyle.ApplyStyle(_styleEditable);
            colBuzzerFunc.DefaultCellStyle.ApplyStyle(_styleEditable);
            colBuzzerPeriod.DefaultCellStyle.ApplyStyle(_styleEditable);
            colBuzzerOntime.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDispTrendInterval.DefaultCellStyle.ApplyStyle(_styleEditable);
            colTempUnit.DefaultCellStyle.ApplyStyle(_styleEditable);
            colSetupExitTimeout.DefaultCellStyle.ApplyStyle(_styleEditable);
            colSummaryType.DefaultCellStyle.ApplyStyle(_styleEditable);

            // Column Setting. Readonly
            colIPAddr.ReadOnly = true;
            // Of the columns styled as editable, nine accept in-cell typing: the DO pulse period
            // and on-time, the three backlight values, the buzzer period and on-time, the trend
            // interval and the setup exit timeout.
            colSubunitID.ReadOnly = true;
            colEventDIReset.ReadOnly = true;
            colEventButtonReset.ReadOnly = true;
            colDIPolarity.ReadOnly = true;
            colDOPolarity.ReadOnly = true;
            colDOType.ReadOnly = true;
            colBuzzerFunc.ReadOnly = true;
            colTempUnit.ReadOnly = true;
            colSummaryType.ReadOnly = true;

            // Column Setting. Binding Field
            colIPAddr.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.IPAddress);
            // Each binding name comes from a lambda over a ConfigTEMPV2 property rather than a
            // string literal.
            colSubunitID.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.SubunitID);
            colEventDIReset.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.DIReset);
            colEventButtonReset.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.ButtonReset);
            colDIPolarity.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.DIPolarity);
            colDOPolarity.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.DOPolarity);
            colDOType.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.DOType);
            colDOPeriod.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.DOPulsePeriod);
            colDOOntime.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.DOPulseOnTime);
            colDispBacklightTimeout.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.BacklightTimeout);
            colDispBacklightBright.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.BacklightBrightness);
            colDispBacklightContrast.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.BacklightContrast);
            colBuzzerFunc.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.BuzzerFunction);
            colBuzzerPeriod.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.BuzzerPeriod);
            colBuzzerOntime.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.BuzzerOnTime);
            colDispTrendInterval.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.TrendIntervalTime);
            colTempUnit.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.TempUnitType);
            colSetupExitTimeout.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.SetupExitTimeout);
            colSummaryType.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.SummaryType);

            // The list is created and bound last, after all columns have their bindings. Rows
            // appear when items are added to _configs.
            _configs = new BindingList<ConfigTEMPV2>();
            dvSetup.DataSource = _configs;
        }

        /// <summary>
        /// Sets up the threshold-event grid in the same way as dvSetup: fixed columns, default
        /// style, editable styling, read-only flags, bindings, and finally a new bound list.
        /// </summary>
        private void InitializeGridEventThr()
        {
            // Only the seven designed columns appear, bound through their DataPropertyName values.
            dvThr.AutoGenerateColumns = false;

            // Data Grid Setup
            dvThr.InitializeForDefault(DataGridViewContentAlignment.MiddleRight);
            dvThr.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvThr.EnableHeadersVisualStyles = false;

            dvThr.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvThr.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // Column Setting. Background Color Style
            colThrFunc.DefaultCellStyle.ApplyStyle(_styleEditable);
            // Four columns get editable styling, but Function and DOTrigger are made read-only
            // below. Threshold and TimeDelay are the only ones typed into directly.
            colThrThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);
            colThrTimeDelay.DefaultCellStyle.ApplyStyle(_styleEditable);
            colThrDoTrigger.DefaultCellStyle.ApplyStyle(_styleEditable);

            // As in the main grid, the centred columns are exactly the read-only ones. Threshold
            // and TimeDelay keep the right alignment set above.
            colThrAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colThrID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colThrChnl.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colThrFunc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colThrDoTrigger.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The address, subunit and sensor columns identify the row and can't be edited,
            // together with Function and DOTrigger.
            colThrAddr.ReadOnly = true;
            colThrID.ReadOnly = true;
            colThrChnl.ReadOnly = true;
            colThrFunc.ReadOnly = true;
            colThrDoTrigger.ReadOnly = true;

            // The binding names come from ConfigTEMPV2EventThr properties.
            colThrAddr.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2EventThr>(f => f.IPAddress);
            colThrID.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2EventThr>(f => f.SubunitID);
            colThrChnl.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2EventThr>(f => f.TsenID);
            colThrFunc.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2EventThr>(f => f.Function);
            colThrThreshold.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2EventThr>(f => f.Threshold);
            colThrTimeDelay.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2EventThr>(f => f.TimeDelay);
            colThrDoTrigger.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2EventThr>(f => f.DOTrigger);

            // Bound after the columns are set up. The grid shows whatever is added to _eventsThr.
            _eventsThr = new BindingList<ConfigTEMPV2EventThr>();
            dvThr.DataSource = _eventsThr;
        }
        #endregion
    }
}
// end::region-View.A2300.Wide.ViewA2300TEMPNewSetup.cs[]
