/*
 * Shows the digital-output channel settings of a set of A2300 devices in a grid, lets the user
 * edit them, and writes the edits back. AssignMany stores the device address list, RefreshMany
 * reads each device's channel list through GetLambda, and FillGridView binds the sorted result to
 * _configs. Edits reach the bound rows in two ways: enum columns change through popups, and
 * numeric columns are typed and converted by TryParse, with TryFormat handling display. Apply asks
 * for confirmation and a password, then passes GetChangesLambda, which compares device values with
 * grid rows, and SetLambda, which writes grid rows grouped by subunit, to
 * WatchableExA2300.ApplyChangesManually. After a successful apply the grid is re-read, and if some
 * devices failed a retry popup is offered. The static converters are shared, so their bounds are
 * reset from the current row before each parse or tooltip.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.A3700;
using LanvoNix.View.Parsers;
using LanvoNix.View.A2300.Popups;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace LanvoNix.View.A2300.Wide
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ViewA2300DOSetup : UserControl, IPollable
    {
        // Formatting
        public static readonly float PERIOD_TIME_UNIT = 0.1f; // sec
        public static readonly string PERIOD_TIME_DIGIT_FORMAT = "F1";
        /// <summary>
        /// Converter for the period column, built with bounds 2 and 655, the 0.1 s unit and the
        /// "F1" format. TryParse and GetRange overwrite its Minimum with the current row's OnTime,
        /// so the lower limit follows whichever row is being edited.
        /// </summary>
        private static ProviderUshortLevel _convPeriod = new ProviderUshortLevel(2, 655, PERIOD_TIME_UNIT, PERIOD_TIME_DIGIT_FORMAT);
        /// <summary>
        /// Converter for the on-time column, built with bounds 1 and 655. TryParse and GetRange
        /// overwrite its Maximum with the current row's Period, so on-time is limited by the period
        /// of the same row.
        /// </summary>
        private static ProviderUshortLevel _convOnTime = new ProviderUshortLevel(1, 655, PERIOD_TIME_UNIT, PERIOD_TIME_DIGIT_FORMAT);

        /// <summary>
        /// Converter for the user-defined event number, range 0 to 199. No code here adjusts it per
        /// row.
        /// </summary>
        private static ProviderUshort _convCustomEvent = new ProviderUshort(0, 199);

        // Painting //
        private DataGridViewCellStyle _styleDefault;
        /// <summary>
        /// Style for cells the user may change. The constructor applies it to the configurable
        /// columns, and DataSourceChanged applies it to UserDefined cells that are unlocked.
        /// </summary>
        private DataGridViewCellStyle _styleEditable;
        /// <summary>
        /// Style that marks an edited cell. CellValueChanged applies it, and FillGridView_Alter
        /// finds edited cells by comparing its Tag.
        /// </summary>
        private DataGridViewCellStyle _styleChanged;

        // GridView //
        private ComparerIPAddressWithPort _comparer;
        /// <summary>
        /// Rows currently bound to the grid. GetChangesLambda and SetLambda filter this list by
        /// device address. FillGridView replaces it with a new instance on every refresh instead of
        /// updating it, so any unapplied edits are discarded.
        /// </summary>
        private BindingList<ConfigDOChannel> _configs;

        // Popup //
        private ContextMenu<PopupSameValue> _menuSameValue; // 셀에 쓰이는 동일한 값을 전역적으로 설정하는 것을 도와주는 팝업
        /// <summary>
        /// Each popup edits one enum type. Common_CellMouseClick fills its Source with the selected
        /// cells, and its Closing handler writes the chosen value into those cells.
        /// </summary>
        private ContextMenu<PopupPolarity> _menuPolarity;
        private ContextMenu<PopupDigitalOutputMode> _menuDigitalOutputMode;
        private ContextMenu<PopupDigitalOutputParam> _menuDigitalOutputParam;
        private ContextMenu<PopupEnableState> _menuLedHold;

        // Message Lock
        private int _count = 0;
        /// <summary>
        /// Shared lock taken by ApplyMany, RefreshMany and ubClose_Click, so these three bodies
        /// never run at the same time on different threads.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Device addresses last accepted by AssignMany. Refresh always uses this list. Apply uses
        /// it when no explicit list is passed.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        #region Designer
        /// <summary>
        /// Setting this property also shows or hides the close button, which is hidden in the
        /// designer.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }
        private bool _isUserDisposable = false;
        #endregion

        /// <summary>
        /// Only cell styling and popups are set up here. Column-to-property binding waits until
        /// OnLoad.
        /// </summary>
        public ViewA2300DOSetup()
        {
            InitializeComponent();

            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;
            _menuPolarity = new ContextMenu<PopupPolarity>();
            _menuPolarity.Closing += _menuPolarity_Closing;
            _menuDigitalOutputMode = new ContextMenu<PopupDigitalOutputMode>();
            _menuDigitalOutputMode.Closing += _menuDigitalOutputMode_Closing;
            _menuDigitalOutputParam = new ContextMenu<PopupDigitalOutputParam>();
            _menuDigitalOutputParam.Closing += _menuDigitalOutputParam_Closing;
            _menuLedHold = new ContextMenu<PopupEnableState>();
            // Only the LED Hold popup gets a title. The other popups keep whatever title their own
            // control defines.
            _menuLedHold.InnerControl.Title = "LED Hold";
            _menuLedHold.Closing += _menuLedHold_Closing;

            // The three styles come from ViewConstant and are not created here, so style changes
            // belong in ViewConstant.
            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;

            _comparer = new ComparerIPAddressWithPort();

            // Fonts of Column Headers
            _MyExtensions.InitializeForDefault(dvSetup, DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false; // 이렇게 하기 전까지는, ColumnHeadersDefaultCellStyle 설정이 먹히지 않음
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            // The 8 pt header font is applied to every column except IP address and ID.
            Font smallerFont = new Font(dvSetup.Font.FontFamily, 8);
            colChannel.HeaderCell.Style.Font = smallerFont;
            colPolarity.HeaderCell.Style.Font = smallerFont;
            colMode.HeaderCell.Style.Font = smallerFont;

            colPeriod.HeaderCell.Style.Font = smallerFont;
            colOnTime.HeaderCell.Style.Font = smallerFont;

            colPredefined.HeaderCell.Style.Font = smallerFont;
            colUserDefined.HeaderCell.Style.Font = smallerFont;
            colLedHold.HeaderCell.Style.Font = smallerFont;

            // Alignement
            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colPolarity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colMode.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colPredefined.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colUserDefined.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colLedHold.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Editable
            colPolarity.ReadOnly = true;    // --> Popup
            colMode.ReadOnly = true;        // --> Popup
            colPredefined.ReadOnly = true;  // --> Popup
            colLedHold.ReadOnly = true; // --> Popup

            // Paint Mark
            colPolarity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMode.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPeriod.DefaultCellStyle.ApplyStyle(_styleEditable);
            colOnTime.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPredefined.DefaultCellStyle.ApplyStyle(_styleEditable);
            colUserDefined.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLedHold.DefaultCellStyle.ApplyStyle(_styleEditable);
        }
        /// <summary>
        /// Property names are taken from expressions, so renaming a ConfigDOChannel property keeps
        /// the binding in step. The names are set before base.OnLoad raises Load.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            colIPAddr.DataPropertyName = BizBinding.GetPropertyName<ConfigDOChannel>(f => f.IPAddress);
            colSubunitID.DataPropertyName = BizBinding.GetPropertyName<ConfigDOChannel>(f => f.SubunitID);
            colChannel.DataPropertyName = BizBinding.GetPropertyName<ConfigDOChannel>(f => f.ChannelID);
            colPolarity.DataPropertyName = BizBinding.GetPropertyName<ConfigDOChannel>(f => f.Polarity);
            colMode.DataPropertyName = BizBinding.GetPropertyName<ConfigDOChannel>(f => f.Mode);
            colPeriod.DataPropertyName = BizBinding.GetPropertyName<ConfigDOChannel>(f => f.Period);
            colOnTime.DataPropertyName = BizBinding.GetPropertyName<ConfigDOChannel>(f => f.OnTime);
            colPredefined.DataPropertyName = BizBinding.GetPropertyName<ConfigDOChannel>(f => f.EventTypePredefined);
            colUserDefined.DataPropertyName = BizBinding.GetPropertyName<ConfigDOChannel>(f => f.EventTypeUserDefined);

            colLedHold.DataPropertyName = BizBinding.GetPropertyName<ConfigDOChannel>(f => f.LEDHold);

            base.OnLoad(e);
        }
        /// <summary>
        /// Hides the range tooltip that CellEnter may have left open, so it does not outlive the
        /// grid.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Returns false when the list is equal, element by element and in the same order, to the
        /// stored one. Otherwise it stores a copy, so later changes to the caller's list do not
        /// affect refresh or apply.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Compare
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;

            // Assign
            _lastIPAddress = new List<string>(addressList);
            return true;
        }
        /// <summary>
        /// The addresses to commit are either the given list or _lastIPAddress. The retry path
        /// passes result.Fail, so a second attempt only touches the devices that failed.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                List<string> commitList = ipAddrApply ?? _lastIPAddress;
                // RunSynchronously executes the lambda on the calling thread before the apply
                // starts. The Apply button therefore stays disabled until the completion callback
                // enables it again.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Enabled = true;
                }).RunSynchronously();

                // Apply
                WatchableExA2300.ApplyChangesManually(commitList,
                    GetChangesLambda,
                    SetLambda,
                    false,
                    (ts, result, isChanged) =>
                    {
                        // Finished
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        // The completion callback runs whether or not anything changed. It
                        // restores the Apply button and the spinner first. _count is shared with
                        // RefreshMany, so the status line numbers both kinds of operation in one
                        // sequence, for example "Apply | #3 | … | 820 ms".
                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Enabled = false;

                        // When the apply reports no change, the method stops here, with no retry
                        // popup and no re-read.
                        if (!isChanged)
                            return;

                        // Redo TheFail
                        if (result.Fail.Count > 0)
                        {
                            // When any device failed, a modal retry panel lists the batch result.
                            // Answering Yes calls ApplyMany again with only the failed addresses.
                            FormPopupBox f = new FormPopupBox();
                            f.Ctrl = new PanelRetry() { BatchResult = result };
                            f.StartPosition = FormStartPosition.CenterParent;
                            if (f.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                        }
                        else
                        {
                            // On full success, the code pauses one second and then re-reads every
                            // device in _lastIPAddress, not only the committed ones, and rebinds
                            // the grid through FillGridView.
                            Thread.Sleep(1000);
                            // Refresh
                            WatchableExA2300.RefreshManually<List<ConfigDOChannel>>(_lastIPAddress,
                                (d) =>
                                {
                                    return GetLambda(d);
                                },
                                (data, ts2) =>
                                {
                                    FillGridView(data);
                                });
                        }
                    });
            }
        }
        /// <summary>
        /// Disables Refresh and shows the spinner, then reads every device in _lastIPAddress
        /// through GetLambda. The callback rebinds the grid inside AResult.Try, then re-enables the
        /// button and hides the spinner.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableExA2300.RefreshManually<List<ConfigDOChannel>>(_lastIPAddress,
                    (d) =>
                    {
                        return GetLambda(d);
                    },
                    (data, ts) =>
                    {
                        // Finished
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        AResult.Try(() => FillGridView(data), true);
                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    });
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the client is not an A2300Device. Both refresh
        /// and change detection read the channel list through this method.
        /// </summary>
        private List<ConfigDOChannel> GetLambda(ModbusTcpClient d)
        {
            A2300Device ld = (A2300Device)d;
            return ld.GetConfigDOChannelList();
        }
        /// <summary>
        /// Builds the change list for one device. It reads the device's current channel list, takes
        /// the grid rows with the same address, and compares them pair by pair on (SubunitID,
        /// ChannelID). For example, if the device has channels (1,0) and (1,1) and the grid has
        /// (1,1) and (1,2), the keys are (1,0), (1,1), (1,2). The first and last keys then have one
        /// side null when passed to GetChangesBetween.
        /// </summary>
        private List<XChangesForA2300> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            string ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var kvAll = GetLambda(d);
            // The device list gets the same address string as the grid rows, so IPAddress matches
            // on both sides of the comparison.
            foreach (var item in kvAll)
                item.IPAddress = ipAddr;
            // Only grid rows belonging to this device take part. Null entries are dropped, so the
            // lookups below never see them.
            var ktAll = _configs.Where(f => f.IPAddress == ipAddr).OfType<ConfigDOChannel>().Where(f => f != null).ToList();

            // Distinct compares anonymous objects by value, so a channel present both on the
            // device and in the grid appears once.
            var idAll = kvAll.Select(f => new { f.SubunitID, f.ChannelID }).Concat(ktAll.Select(f => new { f.SubunitID, f.ChannelID })).Distinct().OrderBy(f => f.SubunitID).ThenBy(f => f.ChannelID).ToList(); // 장치/모듈의 순서는, 장치의 목록/모듈의 목록 순서를 따른다

            // Change values are shown through TryFormat, so Period and OnTime appear in the same
            // "F1" seconds text as the grid, and enum values appear as display strings. For any
            // other property the raw value is kept.
            var propRange = new WatchableExA2300.OnParseDelegate<ConfigDOChannel>((config, propName, ssrc) =>
            {
                object retValue;
                return TryFormat(config, propName, ssrc, out retValue) ? retValue : ssrc;
            });

            var rets = new List<XChangesForA2300>();
            // stepV gives each channel key a separate base value in steps of 1000. The third key
            // in sorted order gets 2000.
            var stepV = 0; var stepIdx = 1000;
            foreach (var idx in idAll)
            {
                var kv = kvAll.FirstOrDefault(f => f.SubunitID == idx.SubunitID && f.ChannelID == idx.ChannelID);
                var kt = ktAll.FirstOrDefault(f => f.SubunitID == idx.SubunitID && f.ChannelID == idx.ChannelID);

                // Label passed along with each change, for example "Chnl 5" for channel 5.
                var n = string.Format("Chnl {0}", idx.ChannelID);
                var ls = WatchableExA2300.GetChangesBetween(kv, kt, idx.SubunitID, n, stepV, propRange, IgnoreComparisonType.BrowsableAttribute).ToList();
                if (ls.Count > 0)
                    rets.AddRange(ls);

                stepV += stepIdx;
            }
            return rets;
        }
        /// <summary>
        /// Writes this device's grid rows back, one call per subunit with all of that subunit's
        /// channels. Control and setup are unlocked before any write, so the unlock calls must stay
        /// ahead of the loop.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            string ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var config = _configs.Where(f => f.IPAddress == ipAddr).GroupBy(f => f.SubunitID, (f, g) => new { SubunitID = f, Configs = g.ToList() }).ToList();

            A2300Device ld = (A2300Device)d;
            ld.UnlockControl(); // Control 이 MainSub --> Modbus 제어 Smart화로 적용되면서, 일시적으로 LockControl함. 구성변경시 일시 Lock이 되지 않으면 Unlock 해주세요(제어가 중복되서 발생하는 문제일 수 있습니다.)            
            ld.UnlockSetup();
            foreach (var kv in config)
                ld.SetConfigDOChannel(kv.SubunitID, kv.Configs);
        }
        /// <summary>
        /// Stamps each row with its wrapper's address, drops null rows, and sorts by address using
        /// the IP comparer, then by subunit and channel. Binding a new list raises
        /// DataSourceChanged, which sets which UserDefined cells can be edited. Replacing the list
        /// clears all changed-style marks and any edits that were not applied.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ConfigDOChannel>>> data)
        {
            foreach (var kv in data)
                foreach (var obj in kv.Data)
                    obj.IPAddress = kv.IPAddress;

            var list = data.SelectMany(f => f.Data).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer).ThenBy(f => f.SubunitID).ThenBy(f => f.ChannelID).ToList();
            _configs = new BindingList<ConfigDOChannel>(list);
            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();
        }
        /// <summary>
        /// Refreshes while keeping edits. It collects cells whose style Tag equals the changed
        /// style's Tag, copies their values onto the newly read rows that match by address, subunit
        /// and channel (through reflection), rebinds, and marks the same cells as changed again.
        /// </summary>
        [Obsolete]
        private void FillGridView_Alter(List<Wrapper<List<ConfigDOChannel>>> data)
        {
            var list = dvSetup.Rows.OfType<DataGridViewRow>()
                .SelectMany(f => f.Cells.OfType<DataGridViewCell>())
                .Where(f => f.InheritedStyle.Tag == _styleChanged.Tag)
                .Select(f => new { Alias = f.OwningRow.DataBoundItem as ConfigDOChannel, PropName = f.OwningColumn.DataPropertyName, f.Value })
                .Where(f => f.Alias != null)
                .ToList();
            // 데이터 모양은, 변경될 수 있다.
            foreach (var kv in data)
                foreach (var obj in kv.Data)
                    obj.IPAddress = kv.IPAddress;
            var cfgAll = data
                .SelectMany(f => f.Data)
                .Where(f => f != null)
                .OrderBy(f => f.IPAddress, _comparer)
                .ThenBy(f => f.SubunitID)
                .ThenBy(f => f.ChannelID)
                .ToList();
            // Gridview 출력 과정에서 유실될 수 있으니, 백업 개체에 반영회자.
            foreach (var dest in cfgAll)
            {
                // Matching uses IsCoequal, so an edit carries over only if the same address,
                // subunit and channel exist in the new data.
                var change = list.Where(f => IsCoequal(f.Alias, dest)).ToList();
                foreach (var kv in change)
                {
                    var prop = typeof(ConfigDOChannel).GetProperty(kv.PropName);
                    prop.SetValue(dest, kv.Value, null);
                }
            }
            // 그리고, 다시 출력.
            _configs = new BindingList<ConfigDOChannel>(cfgAll);
            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();
            foreach (DataGridViewRow row in dvSetup.Rows)
            {
                var dest = row.DataBoundItem as ConfigDOChannel;
                var change = list.Where(f => IsCoequal(f.Alias, dest)).ToList();
                foreach (var kv in change)
                {
                    var column = dvSetup.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == kv.PropName).FirstOrDefault();
                    row.Cells[column.Name].Style.ApplyStyle(_styleChanged);
                }
            }
        }

        #region Buttons
        /// <summary>
        /// Discards unapplied edits by re-reading all assigned devices.
        /// </summary>
        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }
        /// <summary>
        /// Both the warning dialog (Yes) and the password check (OK) must pass. Refusing either one
        /// leaves the grid and the devices untouched.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) == DialogResult.Yes)
            {
                if (UserAuthority.CheckPassword() != DialogResult.OK)
                    return;
                ApplyMany();
            }
        }
        /// <summary>
        /// Closing removes the control from its parent and disposes it, under the same lock as
        /// apply and refresh. If the parent is not a Panel, nothing happens.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                Panel pl = Parent as Panel;
                if (pl == null) return;
                pl.Controls.Remove(this);
                Dispose();
            }
        }
        #endregion

        #region Popups
        /// <summary>
        /// Only an item click commits a value. Any other close reason, such as clicking outside the
        /// popup, leaves the cells unchanged.
        /// </summary>
        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Escape the AutoClosing event
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            // Set Values
            List<DataGridViewCell> source = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            // Read-only cells in the selection, such as locked UserDefined cells, are skipped, as
            // are rows with no bound config.
            foreach (DataGridViewCell cell in source)
            {
                if (cell.ReadOnly)
                    continue;

                ConfigDOChannel config = cell.OwningRow.DataBoundItem as ConfigDOChannel;
                if (config == null)
                    continue;

                object value;
                // The popup value is parsed against this row's config, so Period and OnTime limits
                // come from each row separately. The return value is ignored: for properties
                // TryParse does not handle, the value passes through unchanged.
                TryParse(config, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out value);
                cell.Value = value;
            }
        }
        /// <summary>
        /// Source holds the cells that stayed selected after ReselectRow, which keeps only the
        /// clicked column. Every one of them gets the chosen polarity, and each assignment raises
        /// CellValueChanged, which marks the cell as changed.
        /// </summary>
        private void _menuPolarity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Escape the AutoClosing event
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            // Set Values
            List<DataGridViewCell> source = _menuPolarity.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;
            foreach (DataGridViewCell cell in source) cell.Value = _menuPolarity.InnerControl.Value;
        }
        /// <summary>
        /// Same flow as the polarity popup, writing the chosen output mode into every cell in
        /// Source.
        /// </summary>
        private void _menuDigitalOutputMode_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Escape the AutoClosing event
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            // Set Values
            List<DataGridViewCell> source = _menuDigitalOutputMode.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;
            foreach (DataGridViewCell cell in source) cell.Value = _menuDigitalOutputMode.InnerControl.Value;
        }
        /// <summary>
        /// Writing an event type into a Predefined cell raises CellValueChanged, which locks or
        /// unlocks the UserDefined cell in the same row.
        /// </summary>
        private void _menuDigitalOutputParam_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Escape the AutoClosing event
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            // Set Values
            List<DataGridViewCell> source = _menuDigitalOutputParam.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;
            foreach (DataGridViewCell cell in source) cell.Value = _menuDigitalOutputParam.InnerControl.Value;
        }
        /// <summary>
        /// Same flow as the other enum popups, writing the chosen LED hold state into every cell in
        /// Source.
        /// </summary>
        private void _menuLedHold_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Escape the AutoClosing event
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            // Set Values
            List<DataGridViewCell> source = _menuLedHold.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;
            foreach (DataGridViewCell cell in source) cell.Value = _menuLedHold.InnerControl.Value;
        }
        #endregion

        #region GridView Event
        /// <summary>
        /// Hides the range tooltip once editing ends, since it describes the cell that was being
        /// edited.
        /// </summary>
        private void dvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }
        /// <summary>
        /// Shows the allowed range only when exactly one editable, bound cell is entered and
        /// GetRange has a range for its column. Every other path, including the early returns,
        /// reaches the finally block and hides the tooltip.
        /// </summary>
        private void dvSetup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            bool isHideToolTip = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (dv.SelectedCells.Count != 1)
                    return; // Multiple Cell
                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly)
                    return;

                ConfigDOChannel config = cell.OwningRow.DataBoundItem as ConfigDOChannel;
                if (config == null)
                    return;

                IParseProviderRange range = GetRange(config, cell.OwningColumn.DataPropertyName);
                if (range == null)
                    return;

                isHideToolTip = false;

                Rectangle rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The cell rectangle is relative to the grid. Offsetting it by the grid's position
                // converts it to coordinates of panel1, which hosts the tooltip.
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(panel1, rect, range);
            }
            finally
            {
                if (isHideToolTip)
                    BizBinding.HideToolTip();
            }
        }
        /// <summary>
        /// Replaces the raw value with display text for Period, OnTime, Mode, Polarity and
        /// Predefined, and sets FormattingApplied so the column's own "F1" format is skipped. For
        /// other columns FormattingApplied stays false and normal formatting applies.
        /// </summary>
        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            ConfigDOChannel config = dv.Rows[e.RowIndex].DataBoundItem as ConfigDOChannel;
            if (config == null)
                return; // Editing mode

            object formattedValue;
            bool isChanged = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out formattedValue);
            e.Value = formattedValue;
            e.FormattingApplied = isChanged;
        }
        /// <summary>
        /// A right-click on a body cell opens a popup. Header clicks and other buttons are ignored.
        /// </summary>
        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return; // Not Show
            if (e.Button != MouseButtons.Right)
                return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            Common_CellMouseClick(dv, e, false);
        }
        /// <summary>
        /// A left double-click opens only the enum popups. Common_CellMouseClick returns early for
        /// the same-value popup when isDoubleClick is true.
        /// </summary>
        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return; // Not Show
            if (e.Button != MouseButtons.Left)
                return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            Common_CellMouseClick(dv, e, true);
        }
        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            // Header cells are drawn in three steps: background first, then the custom header
            // drawing, then content and borders on top, so the text is not covered.
            if (e.RowIndex < 0) // Column Header Painting
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
            else
            {
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null) return;
                // cell.Value is the raw bound value, not the formatted text, so enum columns still
                // get the combo marker even though they display strings.
                if (cell.Value.GetType().IsEnum)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
            }
        }
        /// <summary>
        /// Turns typed text back into the stored value for Period, OnTime and UserDefined, using
        /// the current row's limits. ParsingApplied is set only when TryParse handled the column,
        /// so other columns use the grid's default parsing.
        /// </summary>
        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            ConfigDOChannel config = dv.Rows[e.RowIndex].DataBoundItem as ConfigDOChannel;
            if (config == null)
                return; // Editing mode

            object parsedValue;
            bool isChanged = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out parsedValue);
            e.Value = parsedValue;
            e.ParsingApplied = isChanged;
        }
        private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            // Every change, whether typed or set from a popup, marks its cell with the changed
            // style. Refreshing clears these marks by rebinding.
            cell.Style.ApplyStyle(_styleChanged);
            ConfigDOChannel config = dv.Rows[e.RowIndex].DataBoundItem as ConfigDOChannel;
            if (config == null) return;
            // Predefined 셀이 바뀌면, 이에 종속된 Userdefined셀 + RO상태도 바뀌어야 함
            var propPredefined = BizBinding.GetPropertyName<ConfigDOChannel>(f => f.EventTypePredefined);
            if (propPredefined == dv.Columns[e.ColumnIndex].DataPropertyName)
            {
                var propUserDefined = BizBinding.GetPropertyName<ConfigDOChannel>(f => f.EventTypeUserDefined);
                var colUserDefined = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == propUserDefined).FirstOrDefault();
                if (colUserDefined == null)
                    return; // Predefined 셀을 갖고 있으나, UserDefined 셀은 없는 GridView의 경우

                // The UserDefined number can only be edited when the event type is UserDefined.
                // Unlocking it gives the changed style, unlike DataSourceChanged, which gives the
                // editable style.
                if (config.EventTypePredefined == DigitalOutputParam.UserDefined)
                {
                    dv.Rows[e.RowIndex].Cells[colUserDefined.Name].ReadOnly = false;
                    dv.Rows[e.RowIndex].Cells[colUserDefined.Name].Style.ApplyStyle(_styleChanged);
                }
                else
                {
                    dv.Rows[e.RowIndex].Cells[colUserDefined.Name].ReadOnly = true;
                    dv.Rows[e.RowIndex].Cells[colUserDefined.Name].Style.ApplyStyle(_styleDefault);
                }
            }
        }
        private void dvSetup_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        /// <summary>
        /// After each rebind, sets for every row whether the UserDefined cell is editable, based on
        /// that row's event type, so locked cells are skipped by the same-value popup and by
        /// CellEnter.
        /// </summary>
        private void dvSetup_DataSourceChanged(object sender, EventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            var propPredefined = BizBinding.GetPropertyName<ConfigDOChannel>(f => f.EventTypePredefined);
            var colPredefined = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == propPredefined).FirstOrDefault();

            var propUserDefined = BizBinding.GetPropertyName<ConfigDOChannel>(f => f.EventTypeUserDefined);
            var colUserDefined = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == propUserDefined).FirstOrDefault();

            foreach (DataGridViewRow row in dv.Rows)
            {
                ConfigDOChannel config = row.DataBoundItem as ConfigDOChannel;
                if (config == null)
                    continue;

                if (config.EventTypePredefined == DigitalOutputParam.UserDefined)
                {
                    row.Cells[colUserDefined.Name].ReadOnly = false;
                    row.Cells[colUserDefined.Name].Style.ApplyStyle(_styleEditable);
                }
                else
                {
                    row.Cells[colUserDefined.Name].ReadOnly = true;
                    row.Cells[colUserDefined.Name].Style.ApplyStyle(_styleDefault);
                }
            }
        }
        /// <summary>
        /// Giving the editing text box an empty menu replaces its default right-click menu while a
        /// cell is being typed in.
        /// </summary>
        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }
        #endregion

        /// <summary>
        /// Chooses which popup to open for the clicked cell. Columns that are not read-only get the
        /// same-value popup, and read-only enum columns get the popup for their enum type.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode)
                return;
            // && binds tighter than ||, so the popup is skipped when the value is null, or when
            // the cell is read-only and not an enum. Enum cells pass even when read-only.
            if (cell.Value == null || !cell.Value.GetType().IsEnum && cell.ReadOnly)
                return; // No Popup

            object objValue = cell.Value;
            // Screen origin of the clicked cell: the mouse position minus the click offset inside
            // the cell. For example, a mouse at (500, 300) with e.X 20 and e.Y 5 gives a cell
            // origin of (480, 295).
            Rectangle rect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            // The selection is adjusted before selectedCells is read, so the popup's Source only
            // holds cells in the clicked column.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            Type type = cell.Value.GetType();
            // PredefinedEnums
            var selectedCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList(); // ReselectRow에 의해 SelectedCell이 갱신되므로, 그 전에 iterate하지 않도록 함            
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return; // SingleClick
                _menuSameValue.InnerControl.Source = selectedCells;
                // The popup gets the formatted text, for example seconds for Period, and its
                // closing handler parses the text back through TryParse.
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(rect);
            }
            else if (type == typeof(EnableState)) // LED Hold
            {
                _menuLedHold.InnerControl.Source = selectedCells;
                _menuLedHold.InnerControl.Value = (EnableState)objValue;
                _menuLedHold.Show(rect);
            }
            else if (type == typeof(DigitalOutputMode))
            {
                _menuDigitalOutputMode.InnerControl.Source = selectedCells;
                _menuDigitalOutputMode.InnerControl.Value = (DigitalOutputMode)objValue;
                _menuDigitalOutputMode.Show(rect);
            }
            else if (type == typeof(Polarity))
            {
                _menuPolarity.InnerControl.Source = selectedCells;
                _menuPolarity.InnerControl.Value = (Polarity)objValue;
                _menuPolarity.Show(rect);
            }
            else if (type == typeof(DigitalOutputParam))
            {
                _menuDigitalOutputParam.InnerControl.Source = selectedCells;
                _menuDigitalOutputParam.InnerControl.Value = (DigitalOutputParam)objValue;
                _menuDigitalOutputParam.Show(rect);
            }
        }

        /// <summary>
        /// If the clicked cell was not selected, it becomes the only selected and current cell.
        /// Otherwise the existing selection is narrowed to the clicked column. For example, with
        /// Mode and Period cells selected, right-clicking a Mode cell leaves only the Mode cells
        /// selected.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            var cell = dv[columnIndex, rowIndex];
            bool hasPrev = dv.SelectedCells.Contains(cell);

            if (!hasPrev) // No Selected
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                // Depend on Current View
                var seledCells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell item in seledCells)
                {
                    item.Selected = item.ColumnIndex == columnIndex; // --> IF Not SameValue (ByColumn)
                }
            }
        }

        #region Formatting        
        /// <summary>
        /// Returns true and a converted value for Period, OnTime and UserDefined, and false with
        /// the input unchanged for any other property. The shared converters are first bound to
        /// this row: a row with Period 50 and OnTime 20 parses Period with Minimum 20 and OnTime
        /// with Maximum 50.
        /// </summary>
        private static bool TryParse(ConfigDOChannel config, string propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<ConfigDOChannel>(f => f.Period))
            {
                _convPeriod.Minimum = config.OnTime;
                dest = _convPeriod.ParseHandler(src);
                return true; // 0 --> '10.0' --> Warning: It will be valided with Min/Max of allowed
            }
            else if (propName == BizBinding.GetPropertyName<ConfigDOChannel>(f => f.OnTime))
            {
                _convOnTime.Maximum = config.Period;
                dest = _convOnTime.ParseHandler(src);
                return true; // 0 --> '10.0' --> Warning: It will be valided with Min/Max of allowed
            }
            else if (propName == BizBinding.GetPropertyName<ConfigDOChannel>(f => f.EventTypeUserDefined))
            {
                dest = _convCustomEvent.ParseHandler(src);
                return true;
            }

            dest = src;
            return false;
        }
        /// <summary>
        /// Converts stored values to display text. A value that is null, or not of the expected
        /// enum type, falls back to Latch, Normal or No before being converted. Polarity uses the
        /// enum name, while mode and event type use ToDisplayString. The converter bounds are not
        /// reset here.
        /// </summary>
        private static bool TryFormat(ConfigDOChannel config, string propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<ConfigDOChannel>(f => f.Period))
            {
                dest = _convPeriod.FormatHandler(src);
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigDOChannel>(f => f.OnTime))
            {
                dest = _convOnTime.FormatHandler(src);
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigDOChannel>(f => f.Mode))
            {
                dest = ((src as DigitalOutputMode?) ?? DigitalOutputMode.Latch).ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigDOChannel>(f => f.Polarity))
            {
                dest = ((src as Polarity?) ?? Polarity.Normal).ToString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigDOChannel>(f => f.EventTypePredefined))
            {
                dest = ((src as DigitalOutputParam?) ?? DigitalOutputParam.No).ToDisplayString();
                return true;
            }

            dest = src;
            return false;
        }
        /// <summary>
        /// Returns the converter describing the allowed range for the CellEnter tooltip, with the
        /// same per-row bounds as TryParse. It returns null for columns without a range, which
        /// makes CellEnter hide the tooltip.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigDOChannel config, string propName)
        {
            if (propName == BizBinding.GetPropertyName<ConfigDOChannel>(f => f.Period))
            {
                _convPeriod.Minimum = config.OnTime;
                return _convPeriod;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigDOChannel>(f => f.OnTime))
            {
                _convOnTime.Maximum = config.Period;
                return _convOnTime;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigDOChannel>(f => f.EventTypeUserDefined))
            {
                return _convCustomEvent;
            }

            return null;
        }
        #endregion

        /// <summary>
        /// Two configs count as the same channel when address, subunit and channel match. All
        /// setting values are ignored.
        /// </summary>
        private static bool IsCoequal(ConfigDOChannel f, ConfigDOChannel g)
        {
            if (f.IPAddress != g.IPAddress)
                return false;
            if (f.SubunitID != g.SubunitID)
                return false;
            if (f.ChannelID != g.ChannelID)
                return false;
            return true;
        }
    }
}
