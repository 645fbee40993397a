/*
 * Shows the digital-output channels of the tracked A2300 devices in a grid, lets the user stage
 * Command and counter-clear values per cell, and writes the staged values back. AssignMany records
 * the device addresses, and RefreshMany reads each device through GetLambda, after which
 * FillGridView rebuilds the bound _configs list. A right click or left double click on a Command
 * or counter-clear cell opens a popup, and its Closing handler writes the choice into every
 * selected cell and sets the row flags. Apply asks for confirmation and a password, then ApplyMany
 * passes GetChangesLambda (flagged rows to change entries) and SetLambda (per-subunit writes) to
 * WatchableExA2300 and reloads on success. _syncObject is held around the synchronous parts of
 * apply, refresh and close.
 */
namespace LanvoNix.View.A2300.Wide
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Threading.Tasks;
    using System.Threading;

    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A2300;
    using LanvoNix.Modbus.A2300.Config;
    using LanvoNix.Presentation;
    using LanvoNix.View;
    using LanvoNix.View.Borderless;
    using LanvoNix.View.A3700;
    using LanvoNix.View.A2300.Popups;
    using LanvoNix.View.Parsers;
    using LanvoNix.Util;

    [ToolboxItem(false)]
    public partial class ViewA2300DOControl : UserControl, IPollable
    {
        #region Field
        /// <summary>
        /// Cell styles copied from ViewConstant in the constructor: default for plain cells,
        /// editable for the Command and counter-clear columns, changed for cells holding a value
        /// the user has staged.
        /// </summary>
        private DataGridViewCellStyle _styleDefault;
        private DataGridViewCellStyle _styleEditable;
        private DataGridViewCellStyle _styleChanged;

        /// <summary>
        /// Orders rows by address in FillGridView.
        /// </summary>
        private ComparerIPAddressWithPort _comparer;
        /// <summary>
        /// Rows bound to dvSetup, replaced wholesale by FillGridView. GetChangesLambda and
        /// SetLambda read it during an apply, so it carries the user's staged values. It stays null
        /// until OnLoad runs.
        /// </summary>
        private BindingList<ControlDOChannel> _configs;

        /// <summary>
        /// Value pickers for the two editable columns; Common_CellMouseClick sets Source to the
        /// selected cells and Value to the clicked cell's value before showing them.
        /// </summary>
        private ContextMenu<PopupDigitalOutputCommand> _menuCommand;
        private ContextMenu<PopupClearType> _menuCounterReset;

        /// <summary>
        /// Shared counter for apply and refresh, incremented in each completion callback and shown
        /// in the status line.
        /// </summary>
        private int _count = 0;
        private object _syncObject = new object();
        #endregion

        #region
        /// <summary>
        /// Addresses last accepted by AssignMany; refresh always uses it, and apply uses it unless
        /// a retry list is passed.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        #endregion

        #region Property
        /// <summary>
        /// Setting it also shows or hides the close button, which is hidden at design time.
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

        #region Constructor
        /// <summary>
        /// Creates both popup menus and hooks their Closing handlers, then styles both grids.
        /// </summary>
        public ViewA2300DOControl()
        {
            InitializeComponent();

            _menuCommand = new ContextMenu<PopupDigitalOutputCommand>();
            _menuCommand.InnerControl.Title = "DO ― Command";
            _menuCommand.Closing += _menuCommand_Closing;

            _menuCounterReset = new ContextMenu<PopupClearType>();
            _menuCounterReset.InnerControl.Title = "DO ― Counter Clear";
            _menuCounterReset.Closing += _menuCounterReset_Closing;

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;
            _comparer = new ComparerIPAddressWithPort();

            _MyExtensions.InitializeForDefault(
                dvHeaderA,
                DataGridViewContentAlignment.MiddleCenter,
                DataGridViewTriState.True);
            // The header grid takes the default style and drops visual styles so the custom header
            // colors show.
            dvHeaderA.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvHeaderA.EnableHeadersVisualStyles = false;
            dvHeaderA.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvHeaderA.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // The header grid uses an 8 point font in the setup grid's font family.
            var font = new Font(dvSetup.Font.FontFamily, 8);
            dvHeaderA.Font = font;

            _MyExtensions.InitializeForDefault(
                dvSetup,
               DataGridViewContentAlignment.MiddleRight,
               DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colCommand.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colTotalPulseReset.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Both value columns are read-only, so text editing never opens on them; values change
            // only through the popups, yet the editable style makes them look changeable.
            colCommand.ReadOnly = true;
            colTotalPulseReset.ReadOnly = true;

            colCommand.DefaultCellStyle.ApplyStyle(_styleEditable);
            colTotalPulseReset.DefaultCellStyle.ApplyStyle(_styleEditable);
        }
        #endregion

        #region Event : Control
        /// <summary>
        /// Column bindings are resolved from property expressions, so they follow a renamed
        /// property. An empty list is bound so the grid has a source before the first refresh.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            colIPAddr.DataPropertyName = BizBinding.GetPropertyName<ControlDOChannel>(f => f.IPAddress);
            colSubunitID.DataPropertyName = BizBinding.GetPropertyName<ControlDOChannel>(f => f.SubunitID);
            colChannel.DataPropertyName = BizBinding.GetPropertyName<ControlDOChannel>(f => f.ChannelID);
            colCommand.DataPropertyName = BizBinding.GetPropertyName<ControlDOChannel>(f => f.Command);
            colTotalPulseReset.DataPropertyName = BizBinding.GetPropertyName<ControlDOChannel>(f => f.ResetPulse);

            _configs = new BindingList<ControlDOChannel>();
            dvSetup.DataSource = _configs;
        }
        #endregion

        #region Event : WatchableEx
        /// <summary>
        /// Returns false when the list equals the previous one element by element in the same
        /// order. ["a","b"] after ["b","a"] counts as a change. A copy is stored so later edits to
        /// the caller's list don't affect it.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // 주소 리스트가 이전과 동일한 것인가?
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }
        /// <summary>
        /// A null argument means every tracked address; the retry path passes only the failed ones.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject) {
                var l = ipAddrApply; if (l == null) l = _lastIPAddress;
                // RunSynchronously runs the lambda on the calling thread before the apply starts,
                // so the Apply button is disabled immediately.
                new Task(() => {
                    usApply.Enabled = false;
                    userLoading.Enabled = true;
                }).RunSynchronously();

                // GetChangesLambda builds the change list per device and SetLambda writes it; the
                // callback gets the elapsed time, the batch result and whether any change existed.
                WatchableExA2300.ApplyChangesManually(
                    l,
                    new Func <LanvoNix.Modbus.ModbusTcpClient, List<LanvoNix.View.Parsers.IParseProvider>, List<XChangesForA2300>>(GetChangesLambda)
                    , new Action<ModbusTcpClient > (SetLambda)
                    , false
                    , new WatchableExA2300.OnCompleteDelegate(
                        (ts, result, isChanged) => {
                            // Produces text such as "Apply | #3 | 14:05:09 | 250 ms", with the
                            // counter shared with refresh.
                            usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                            usApply.Enabled = true;
                            usApply.Focus();
                            userLoading.Enabled = false;

                            // 변경사항이 없는 상태였다면 오류일 수 없음
                            if (isChanged == false)
                                return;

                            // 오류가 있는가?
                            if (result.Fail.Count > 0)
                            {
                                // 팝업
                                var form = new FormPopupBox();
                                // PanelRetry shows the batch result; answering Yes reapplies to
                                // the failed addresses only and returns without reloading.
                                form.Ctrl = new PanelRetry() { BatchResult = result };
                                form.StartPosition = FormStartPosition.CenterParent;
                                if (form.ShowDialog() == DialogResult.Yes)
                                {
                                    // 다시 시도하면 실패한 것들 중심으로
                                    ApplyMany(result.Fail);
                                    return;
                                }
                            }
                            else
                            {
                                // 적용을 했으니 딜레이타임 1초 이후에 재로딩. 단, 읽기 주기에 덮어씌워질 수 있음.
                                Thread.Sleep(1000);
                                // Runs only when nothing failed: after a one-second wait it
                                // rereads every tracked address and fills the grid with
                                // usePrevious set, so staged Command values survive and the flags
                                // are reset.
                                WatchableExA2300.RefreshManually(
                                    _lastIPAddress,
                                    GetLambda,
                                    new Action<List<Wrapper<List<ControlDOChannel>>>, TimeSpan>(
                                        (data, tts) => FillGridView(data, true)));
                            }
                        }));
            }
        }
        /// <summary>
        /// Disables Refresh, shows the spinner, reads every tracked address through GetLambda, and
        /// in the callback rebinds the grid without keeping earlier values.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject) {
                
                new Task(() => {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableExA2300.RefreshManually(
                        _lastIPAddress,
                        GetLambda,
                        (data, ts) => {
                            usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                            // The grid fill is wrapped in AResult.Try while the buttons and
                            // spinner are restored on the lines after it.
                            AResult.Try(() => FillGridView(data, false), true);
                            usReset.Enabled = true;
                            usReset.Focus();
                            userLoading.Visible = false;
                        });
            }
        }
        /// <summary>
        /// 충족되지 않는 항목은 Click 이벤트를 참조
        /// </summary>
        private List<ControlDOChannel> GetLambda(LanvoNix.Modbus.ModbusTcpClient d)
        {
            // The cast throws InvalidCastException for a client that is not an A2300Device. Each
            // row read from the device gets Command Low and ResetPulse None, so a fresh read never
            // carries a staged value.
            var device = (LanvoNix.Modbus.A2300.A2300Device)d;
            var configs = device.GetControlDOChannelList();
            foreach (var c in configs)
            {
                c.Command = DigitalOutputCommand.Low; // 초기화 담당.
                c.ResetPulse = ClearType.None;
            }

            return configs;
        }
        private List<XChangesForA2300> GetChangesLambda(LanvoNix.Modbus.ModbusTcpClient d, List<LanvoNix.View.Parsers.IParseProvider> provider)
        {
            // Builds the change entries for one device. localConfigs are read fresh from the
            // device and tagged with its address, and remoteConfigs are the grid rows for that
            // address.
            string ipAddr = d.IpEndpoint.ToAddressString();
            // 모든 항목을 취함
            var localConfigs = GetLambda(d);
            foreach (var c in localConfigs)
                c.IPAddress = ipAddr;

            // Keeps grid rows of this address only, dropping null entries.
            var remoteConfigs = _configs.Where(f => f.IPAddress == ipAddr).OfType<ControlDOChannel>().Where(f => f != null).ToList();

            // The union of (SubunitID, ChannelID) keys from both sides, deduplicated and sorted. A
            // key present on only one side still takes a slot in the offset numbering.
            var idxList = localConfigs
                .Select(f => new { SubunitID = f.SubunitID, ChannelID = f.ChannelID })
                .Concat(remoteConfigs.Select(f => new { SubunitID = f.SubunitID, ChannelID = f.ChannelID }))
                .Distinct()
                .OrderBy(f => f.SubunitID)
                .ThenBy(f => f.ChannelID)
                .ToList();

            List<XChangesForA2300> result = new List<XChangesForA2300>();
            int startIndex = 0;
            // Each key gets its own block of 1000 offsets, advanced whether or not it produced
            // changes; for the third key startIndex is 2000, so both flags set give Offsets 2001
            // and 2002.
            int step = 1000;

            foreach (var idx in idxList)
            {
                // src is null when a key exists only in the grid; GetChangesBetween reads only
                // dst, so that case still works.
                var src = localConfigs.Where(f => f.SubunitID == idx.SubunitID && f.ChannelID == idx.ChannelID).FirstOrDefault();
                var dst = remoteConfigs.Where(f => f.SubunitID == idx.SubunitID && f.ChannelID == idx.ChannelID).FirstOrDefault();

                string alias = string.Format("Chnl {0}", idx.ChannelID);

                // Keys with no grid row produce no entries.
                var temp = dst == null ? new List<XChangesForA2300>() : GetChangesBetween(src, dst, idx.SubunitID, alias, startIndex).ToList();
                if (temp.Count > 0)
                    result.AddRange(temp);

                startIndex += step;
            }

            return result;
        }
        /// <summary>
        /// Writes this device's grid rows, grouped by SubunitID, one SetControlDOChannelList call
        /// per subunit. Both unlock calls happen before any write.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            string ipAddr = d.IpEndpoint.ToAddressString();

            var grouped = _configs
                .Where(f => f.IPAddress == ipAddr)
                .GroupBy(f => f.SubunitID, (f, g) => new { SubunitID = f, Configs = g.ToList() })
                .ToList();

            var device = (LanvoNix.Modbus.A2300.A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();

            foreach (var g in grouped)
                device.SetControlDOChannelList(g.SubunitID, g.Configs);
        }

        /// <summary>
        /// Stamps each read row with its wrapper's address, flattens, drops nulls and sorts by
        /// address (via _comparer), subunit and channel.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ControlDOChannel>>> data, bool usePrevious)
        {
            foreach (var wrapper in data)
            {
                foreach (var d in wrapper.Data)
                    d.IPAddress = wrapper.IPAddress;
            }

            List<ControlDOChannel> configs = data
                .SelectMany(f => f.Data)
                .OfType<ControlDOChannel>()
                .Where(f => f != null) // Join 시 대상이 없는 것은 null이 들어옴.
                .OrderBy(f => f.IPAddress, _comparer)
                .ThenBy(f => f.SubunitID)
                .ThenBy(f => f.ChannelID)
                .ToList();

            // 추가불가능시 이전데이터 로딩되도록.
            if (usePrevious)
            {
                // With usePrevious, each row matched by address, subunit and channel in the old
                // list takes its staged Command, while ResetPulse and both flags are cleared. Rows
                // without a match keep Low and None from GetLambda.
                foreach (var item in configs)
                {
                    var prev = _configs
                        .Where(f => f.IPAddress == item.IPAddress)
                        .Where(f => f.SubunitID == item.SubunitID)
                        .Where(f => f.ChannelID == item.ChannelID)
                        .FirstOrDefault();
                    if (prev == null)
                        continue;

                    item.Command = prev.Command;
                    item.ResetPulse = ClearType.None;

                    item.FlagCommand = false;
                    item.FlagClear = false;
                }
            }

            // binding
            _configs = new BindingList<ControlDOChannel>(configs);
            // Rebinding fires DataSourceChanged, which restyles counter-clear cells still set to
            // Clear.
            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();
        }
        #endregion

        #region Event : Click
        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }
        private void usApply_Click(object sender, EventArgs e)
        {
            // Apply runs only after a Yes on the warning and OK on the password check; either
            // refusal stops it.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }
        private void ubClose_Click(object sender, EventArgs e)
        {
            // Closes only when hosted directly in a Panel: removes itself from the panel, then
            // disposes.
            lock (_syncObject)
            {
                // 패널에 찍힐 상황이 아니면
                var panel = this.Parent as Panel;
                if (panel == null)
                    return;

                panel.Controls.Remove(this);
                this.Dispose();
            }
        }
        /// <summary>
        /// Acts only when an item was clicked; closing for any other reason leaves the cells
        /// untouched.
        /// </summary>
        private void _menuCommand_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var source = _menuCommand.InnerControl.Source as List<DataGridViewCell>;
            if (source == null)
                return;

            var cmd = _menuCommand.InnerControl.Value;
            var rows = source.Select(f => f.OwningRow).Distinct();
            foreach (var row in rows)
            {
                var conf = row.DataBoundItem as ControlDOChannel;
                if (conf == null)
                    continue;
                // Every row touched gets FlagCommand set, even if the chosen value equals the old
                // one, so GetChangesBetween emits a Command entry for each such row.
                conf.FlagCommand = true;
            }

            foreach (var src in source)
            {
                // Setting the cell value pushes the choice into the bound Command property, and
                // each cell is marked with the changed style.
                src.Value = _menuCommand.InnerControl.Value;
                src.Style.ApplyStyle(_styleChanged);
            }
        }
        private void _menuCounterReset_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var source = _menuCounterReset.InnerControl.Source as List<DataGridViewCell>;
            if (source == null)
                return;

            var cmd = _menuCounterReset.InnerControl.Value;
            var rows = source.Select(f => f.OwningRow).Distinct();
            foreach (var row in rows)
            {
                var conf = row.DataBoundItem as ControlDOChannel;
                if (conf == null)
                    continue;
                // The flag is set only for Clear; choosing None clears a staged flag.
                conf.FlagClear = cmd == ClearType.Clear;
            }

            foreach (var src in source)
            {
                src.Value = _menuCounterReset.InnerControl.Value;
                // Choosing None reverts the cell to the editable style, undoing a staged clear
                // visually.
                src.Style.ApplyStyle((cmd == ClearType.Clear) ? _styleChanged : _styleEditable);
            }
        }
        #endregion

        #region Event : DataGridView
        /// <summary>
        /// Formatting is delegated to TryFormat with the column's bound property name; only Command
        /// and ResetPulse are reformatted.
        /// </summary>
        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ControlDOChannel;
            if (config == null)
                return;

            object formattedValue = null;
            bool formatChanged = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out formattedValue);
            e.Value = formattedValue;
            e.FormattingApplied = formatChanged;
        }
        /// <summary>
        /// A right click opens the popup for the clicked cell.
        /// </summary>
        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick(dv, e, false);
        }
        /// <summary>
        /// A left double click opens the same popup as a right click.
        /// </summary>
        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick(dv, e, true);
        }
        /// <summary>
        /// Header cells are painted in layers: background, then the custom header drawing, then
        /// text and borders on top. Data cells paint normally, then enum values get a combo marker
        /// drawn over them.
        /// </summary>
        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            if (e.RowIndex < 0)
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

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null)
                    return;
                if (cell.Value.GetType().IsEnum)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
            }
        }
        /// <summary>
        /// Passes through to TryParse, which leaves every value unparsed.
        /// </summary>
        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ControlDOChannel;
            if (config == null)
                return;

            object parsedValue = null;
            bool parseChanged = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out parsedValue);
            e.Value = parsedValue;
            e.ParsingApplied = parseChanged;
        }
        /// <summary>
        /// After rebinding, counter-clear cells whose bound value is Clear take the changed style
        /// again; a new binding would otherwise show the column default.
        /// </summary>
        private void dvSetup_DataSourceChanged(object sender, EventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var column = dv.Columns.GetColumn<ControlDOChannel>(f => f.ResetPulse);
            if (column == null)
                return;

            foreach (DataGridViewRow row in dv.Rows)
            {
                var config = row.DataBoundItem as ControlDOChannel;
                if (config == null)
                    continue;
                if (config.ResetPulse == ClearType.Clear)
                    row.Cells[column.Index].Style.ApplyStyle(_styleChanged);
            }
        }
        /// <summary>
        /// The editing control's context menu is replaced with cmsEmpty, which has no items.
        /// </summary>
        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }
        #endregion

        #region Method
        /// <summary>
        /// Skips cells in edit mode and null values. Because &amp;&amp; binds tighter than ||,
        /// read-only cells are skipped only when their value is not an enum, so the read-only value
        /// columns still open popups.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode)
                return;
            if (cell.Value == null || cell.Value.GetType().IsEnum == false && cell.ReadOnly)
                return;

            object value = cell.Value;

            // Screen position minus the offset within the cell gives the cell's screen top-left
            // corner; the size comes from its column width and row height, so the popup lines up
            // with the cell.
            Rectangle boundary = new Rectangle(
                Control.MousePosition.X - e.X,
                Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            // The selection is reshaped before the selected cells are collected, so the popup
            // applies only to cells in the clicked column.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            Type type = cell.Value.GetType();

            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // Only the Command and counter-clear columns have popups; clicks on any other enum
            // cell show nothing.
            if (cell.OwningColumn.DataPropertyName == BizBinding.GetPropertyName<ControlDOChannel>(f => f.Command))
            {
                _menuCommand.InnerControl.Source = cells;
                _menuCommand.InnerControl.Value = (DigitalOutputCommand)value;
                _menuCommand.Show(boundary);
            }
            else if (cell.OwningColumn.DataPropertyName == BizBinding.GetPropertyName<ControlDOChannel>(f => f.ResetPulse))
            {
                _menuCounterReset.InnerControl.Source = cells;
                _menuCounterReset.InnerControl.Value = (ClearType)value;
                _menuCounterReset.Show(boundary);
            }
        }
        /// <summary>
        /// If the clicked cell is not selected, it becomes the only selected cell and the current
        /// cell. Otherwise only selected cells in the clicked column stay selected: with Command
        /// rows 1 to 3 and Chnl row 2 selected, a click on Command row 2 keeps Command rows 1 to 3.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            var cell = dv[columnIndex, rowIndex];
            bool flag = dv.SelectedCells.Contains(cell);
            if (!flag)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var cells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell c in cells)
                    c.Selected = c.ColumnIndex == columnIndex;
            }
        }

        /// <summary>
        /// Returns the value unchanged with false, so the grid's own parsing handles every column.
        /// </summary>
        private static bool TryParse(ControlDOChannel config, string propName, object src, out object dest)
        {
            dest = src;
            return false;
        }
        /// <summary>
        /// Turns Command and ResetPulse into display strings; a null or non-matching value falls
        /// back to Low or None. Other columns return false so the grid formats them itself.
        /// </summary>
        private static bool TryFormat(ControlDOChannel config, string propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<ControlDOChannel>(f => f.Command))
            {
                var value = (src as DigitalOutputCommand?) ?? DigitalOutputCommand.Low;
                dest = value.ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ControlDOChannel>(f => f.ResetPulse))
            {
                var value = (src as ClearType?) ?? ClearType.None;
                dest = value.ToDisplayString();
                return true;
            }
            else
            {
                dest = src;
                return false;
            }
        }
        #endregion

        #region html
        /// <summary>
        /// Lazy iterator: nothing runs until enumerated, and GetChangesLambda enumerates it with
        /// ToList. It checks FlagCommand and then FlagClear, and yields one entry per set flag with
        /// dst's current value.
        /// </summary>
        public static IEnumerable<XChangesForA2300> GetChangesBetween(
         ControlDOChannel src,
         ControlDOChannel dst,
         IComparable subSection,
         string alias,
         int startIndex)
        {
            // 비교대상은 다음과 같다.
            var events = new[] {
                new { Flag = dst.FlagCommand, Name = BizBinding.GetPropertyName<ControlDOChannel>(f => f.Command) },
                new { Flag = dst.FlagClear, Name = BizBinding.GetPropertyName<ControlDOChannel>(f => f.ResetPulse) }
            };

            foreach (var ev in events)
            {
                if (ev.Flag == false)
                    continue;

                // A property name that no longer resolves by reflection is skipped instead of
                // throwing.
                var pi = typeof(ControlDOChannel).GetProperty(ev.Name);
                if (pi == null)
                    continue;

                var value = pi.GetValue(dst, null);
                // DisplayName 분석
                var attrDisplayName = pi.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
                // The entry is labelled with the DisplayName attribute when the property has one,
                // or else with the property name.
                string prop = attrDisplayName != default(DisplayNameAttribute) ? attrDisplayName.DisplayName : ev.Name;

                // Offset is pre-incremented on the local copy, so the first entry gets startIndex
                // + 1; the caller's counter is unchanged.
                yield return new XChangesForA2300(string.Empty, prop, string.Empty, value) { Offset = ++startIndex, SubSection = subSection };
            }
        }
        #endregion
    }
}
