/*
 * Shows the gas alarm settings (event enable, gas threshold, hysteresis) of every subunit on a set
 * of A2300 devices in one grid, and reads or writes them over Modbus TCP. AssignMany stores the
 * target addresses. RefreshMany reads each device through GetLambda, and FillGridView rebinds the
 * grid to a fresh list. ApplyMany hands GetChangesLambda (device values compared with edited rows)
 * and SetLambda (writes) to WatchableExA2300.ApplyChangesManually, then offers a retry for failed
 * addresses or re-reads after a pause. Grid events parse edits through two range-limited
 * converters, mark changed cells, show range tooltips and open popups that copy one value into
 * many cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.A3700;
using LanvoNix.View.Parsers;
using LanvoNix.View.A2300.Popups;

namespace LanvoNix.View.A2300.Wide
{
    [ToolboxItem(false)]
    public partial class ViewA2300GASSetup : UserControl, IPollable
    {
        /// <summary>
        /// Static, so every instance shares the same limits. The constructor arguments give the
        /// bounds: threshold 110 to 9990, hysteresis 10 to 999. TryParse uses these converters, and
        /// GetRange hands them out for the cell tooltip.
        /// </summary>
        private static ProviderUshort _convThr = new ProviderUshort(110, 9990);
        private static ProviderUshort _convHys = new ProviderUshort(10, 999);

        /// <summary>
        /// Copied from ViewConstant in the constructor. The default style applies to the whole grid
        /// and the editable style to the three editable columns. The changed style is put on a
        /// single cell once its value changes.
        /// </summary>
        private DataGridViewCellStyle _styleDefault;
        private DataGridViewCellStyle _styleEditable;
        private DataGridViewCellStyle _styleChanged;
        
        /// <summary>
        /// _configs is the grid's data source, replaced on each fill. GetChangesLambda and
        /// SetLambda read it as the user's intended values for each device.
        /// </summary>
        private ComparerIPAddressWithPort           _comparer;
        private BindingList<ConfigGAS>              _configs;
        private ContextMenu<PopupSameValue>         _menuSameValue;
        private ContextMenu<PopupEnableState>       _menuEventEnable;

        /// <summary>
        /// _count numbers each apply or refresh result in the status label. _lastIPAddress is the
        /// list last accepted by AssignMany, and every refresh reads from it.
        /// </summary>
        private int                     _count = 0;
        private object                  _syncObject = new object();
        protected List<string>          _lastIPAddress = new List<string>();

        /// <summary>
        /// Returns false without storing when the new list equals the previous one in the same
        /// order. [A,B] after [A,B] is skipped, but [B,A] is accepted. A copy is stored, so later
        /// changes to the caller's list do not leak in.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false; // skip

            _lastIPAddress = new List<string>(addressList);

            return true;
        }

        /// <summary>
        /// Passing null applies to all last assigned addresses. The retry path passes only the
        /// addresses that failed. The lock is shared with RefreshMany and ubClose_Click.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var ipaddr_list = ipAddrApply ?? _lastIPAddress;
                // RunSynchronously runs the disabling step inline, before the apply starts.
                new Task(() =>
                 {
                     usApply.Enabled = false;
                     userLoading.Visible = true;
                 }).RunSynchronously();

                // The callback gets the elapsed time, the batch result and whether anything was
                // changed. The status label, Apply button and spinner are restored before the
                // isChanged check, so they come back even when nothing was written.
                WatchableExA2300.ApplyChangesManually(
                    ipaddr_list,
                    GetChangesLambda,
                    SetLambda,
                    false,
                    (TimeSpan ts, XBatchResult result, bool isChanged) =>
                    {
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Visible = false;
                        if (!isChanged) return;
                        if (result.Fail.Count > 0)
                        {
                            var form = new FormPopupBox
                            {
                                Ctrl = new PanelRetry { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent
                            };

                            if (form.ShowDialog() == DialogResult.Yes)
                            {
                                // Answering Yes starts a new apply limited to the failed
                                // addresses. Each further failure can prompt again.
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                // IGNORE
                            }
                        }
                        else
                        {
                            // REFRESH immediately.
                            Thread.Sleep(1000);
                            // The re-read after success covers the whole _lastIPAddress list, not
                            // just ipaddr_list. Its callback only refills the grid; it does not
                            // touch the status label. The Sleep above blocks whichever thread runs
                            // this callback for one second.
                            WatchableExA2300.RefreshManually(
                                _lastIPAddress,
                                GetLambda,
                                (data, tts) => FillGridView(data));
                        }
                    });
            }
        }
        /// <summary>
        /// Disables Refresh and shows the spinner, then reads every last assigned device. In the
        /// callback the status label is updated first. The fill runs through AResult.Try, and the
        /// button and spinner are restored after it returns.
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

                WatchableExA2300.RefreshManually(
                    _lastIPAddress,
                    GetLambda,
                    (data, ts) =>
                    {
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        AResult.Try(() => FillGridView(data), true);
                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    });
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException if the client is not an A2300Device.
        /// </summary>
        private List<ConfigGAS> GetLambda(ModbusTcpClient d)
        {
            var dev = (A2300Device)d;
            return dev.GetConfigGASList();
        }
        /// <summary>
        /// Works on one device. It reads the device's current list and compares it, subunit by
        /// subunit, with the grid rows that carry the same address. The result is the list of
        /// changes passed back to ApplyChangesManually.
        /// </summary>
        private List<XChangesForA2300> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            string ipAddr = d.IpEndpoint.ToAddressString();

            var read_from_i350 = GetLambda(d);
            // Device values arrive without an address. Stamping it here makes both sides of each
            // comparison carry the same IPAddress.
            foreach (var e in read_from_i350) e.IPAddress = ipAddr;

            var read_from_user = _configs.Where(f => f.IPAddress == ipAddr).OfType<ConfigGAS>().Where(f => f != null).ToList();

            // concat IDs
            var indices = read_from_i350
                            .Select(f => new { f.SubunitID })
                            .Concat(read_from_user.Select(f => new { f.SubunitID }))
                            .Distinct()
                            .OrderBy(f => f.SubunitID)
                            .ToList();

            // TryFormat always sets dest to the source value. So the parser returns the value
            // unchanged whichever branch is taken.
            var parser = new WatchableExA2300.OnParseDelegate<ConfigGAS>
                ((config, propName, ssrc) =>
                {
                    object dest; return TryFormat(config, propName, ssrc, out dest) ? dest : ssrc;
                });

            var list_result = new List<XChangesForA2300>();

            // The offset grows by 1000 for each subunit in sorted ID order. With device IDs 1,2
            // and grid IDs 2,3, the indices are 1,2,3 and their offsets are 0, 1000 and 2000.
            int offset = 0, interval = 1000;

            foreach (var idx in indices)
            {
                // A subunit present on only one side yields null for the other. For ID 3 above, m
                // is null; for ID 1, s is null. Duplicate IDs use the first match only.
                var m = read_from_i350.Where(f => f.SubunitID == idx.SubunitID).FirstOrDefault();
                var s = read_from_user.Where(f => f.SubunitID == idx.SubunitID).FirstOrDefault();

                var list_change = WatchableExA2300.GetChangesBetween(m, s, idx.SubunitID, null, offset, parser, IgnoreComparisonType.BrowsableAttribute).ToList();
                if (list_change.Count > 0) list_result.AddRange(list_change);

                offset += interval;
            }

            return list_result;
        }
        /// <summary>
        /// Writes every grid row for this device's address, changed or not. The two unlock calls
        /// run before any SetConfigGAS call.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            string ipAddr = d.IpEndpoint.ToAddressString();
            var list_user = _configs.Where(f => f.IPAddress == ipAddr).ToList();

            var i350 = (A2300Device)d;

            i350.UnlockControl();
            i350.UnlockSetup();

            foreach (var config in list_user)
                i350.SetConfigGAS(config.SubunitID, config);
        }
        /// <summary>
        /// Each wrapper holds one address's read result, and its address is copied onto every
        /// config in it. Rows are ordered by address through the port-aware comparer, then by
        /// subunit ID.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ConfigGAS>>> data)
        {
            foreach (var local in data)
                foreach (var value in local.Data)
                    value.IPAddress = local.IPAddress;

            var list_result = data.SelectMany(f => f.Data).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer).ThenBy(f => f.SubunitID).ToList();

            // A new list replaces the old data source. Edits made but not yet applied are
            // discarded on every refresh.
            _configs = new BindingList<ConfigGAS>(list_result);

            dvSetup.DataSource = _configs;
            // Clears the selection so no cell starts selected after rebinding.
            dvSetup.ClearSelection();
        }

        /// <summary>
        /// Both popups are created once and reused. Their Closing handlers write the chosen value
        /// into the cells recorded as Source when the popup opened.
        /// </summary>
        public ViewA2300GASSetup()
        {
            InitializeComponent();

            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;

            _menuEventEnable = new ContextMenu<PopupEnableState>();
            _menuEventEnable.InnerControl.Title = "Event Enable";
            _menuEventEnable.Closing += _menuEventEnable_Closing;

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;
            _comparer = new ComparerIPAddressWithPort();
                        
            dvSetup.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            var fnt_narrow = new Font(dvSetup.Font.FontFamily, 8f);

            colGas.HeaderCell.Style.Font = fnt_narrow;
            colEventEnable.HeaderCell.Style.Font = fnt_narrow;
            colHysteresis.HeaderCell.Style.Font = fnt_narrow;

            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colEventEnable.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Event Enable is read-only in the grid, so it can only be changed through the popup
            // opened from Common_CellMouseClick.
            colEventEnable.ReadOnly = true;

            colGas.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEventEnable.DefaultCellStyle.ApplyStyle(_styleEditable);
            colHysteresis.DefaultCellStyle.ApplyStyle(_styleEditable);
        }

        /// <summary>
        /// Setting this also shows or hides the close button. That button detaches and disposes the
        /// control.
        /// </summary>
        private bool _isUserDisposable = false;
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        /// <summary>
        /// The columns bind by property names taken from lambdas, and they are set before the data
        /// source is assigned. The grid starts with an empty list until the first refresh.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            colGas.DataPropertyName = BizBinding.GetPropertyName((ConfigGAS f) => f.GasThreshold);
            colEventEnable.DataPropertyName = BizBinding.GetPropertyName((ConfigGAS f) => f.EventEnable);
            colHysteresis.DataPropertyName = BizBinding.GetPropertyName((ConfigGAS f) => f.Hysteresis);

            colIPAddr.DataPropertyName = BizBinding.GetPropertyName((ConfigGAS f) => f.IPAddress);
            colSubunitID.DataPropertyName = BizBinding.GetPropertyName((ConfigGAS f) => f.SubunitID);

            _configs = new BindingList<ConfigGAS>();
            dvSetup.DataSource = _configs;

            base.OnLoad(e);
        }
        /// <summary>
        /// Hides any range tooltip when the control's window handle is destroyed.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }
        /// <summary>
        /// Both checks must pass, in order: the warning must return Yes, then the password check
        /// must return OK. Null applies to all last assigned addresses.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany(null);
        }
        /// <summary>
        /// Takes the same lock as apply and refresh. It only detaches when the parent is a Panel;
        /// under any other parent the click does nothing.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var parent = Parent as Panel;
                if (parent == null) return;

                parent.Controls.Remove(this);
                Dispose();
            }
        }
        private void dvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }
        /// <summary>
        /// Shows a range tooltip only when exactly one editable cell is selected and its column has
        /// a range, which means threshold or hysteresis. Every early return leaves hide_tooltip
        /// true, so the finally block hides any old tooltip.
        /// </summary>
        private void dvSetup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView; if (dv == null) return;

            bool hide_tooltip = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;

                var c = dv[e.ColumnIndex, e.RowIndex]; if (c.ReadOnly) return;

                var f = c.OwningRow.DataBoundItem as ConfigGAS; if (f == null) return;

                var range = GetRange(f, c.OwningColumn.DataPropertyName); if (range == null) return;

                hide_tooltip = false;

                var r = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The tooltip is placed relative to panel1, which holds the grid. Adding the
                // grid's position converts the cell rectangle: with the panel's 1-pixel padding, a
                // cell at (0,0) becomes (1,1).
                r.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(panel1, r, range);
            }
            finally
            {
                if (hide_tooltip) BizBinding.HideToolTip();
            }
        }
        /// <summary>
        /// TryFormat never claims the value. FormattingApplied therefore stays false, and the
        /// grid's own formatting handles the unchanged value.
        /// </summary>
        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dv = sender as DataGridView; if (dv == null) return;

            var cfg = dv.Rows[e.RowIndex].DataBoundItem as ConfigGAS; if (cfg == null) return; ;

            object dest;
            bool done = TryFormat(cfg, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);

            e.Value = dest;
            e.FormattingApplied = done;
        }
        /// <summary>
        /// Right single click opens a popup. For editable columns this is the same-value popup; for
        /// the Event Enable column it is the enable popup.
        /// </summary>
        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;
            var dv = sender as DataGridView; if (dv == null) return;

            Common_CellMouseClick(dv, e, false);
        }
        /// <summary>
        /// Left double click only matters for read-only enum cells. Common_CellMouseClick returns
        /// early for editable columns when isDoubleClick is set.
        /// </summary>
        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            var dv = sender as DataGridView; if (dv == null) return;

            Common_CellMouseClick(dv, e, true);
        }
        /// <summary>
        /// Header cells paint in three steps: background, then the custom header drawing, then the
        /// remaining parts such as text and borders. This keeps the header text on top. Body cells
        /// paint normally, then get a combo marker when they hold an enum value.
        /// </summary>
        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView; if (dv == null) return;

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

                var dvc = dv[e.ColumnIndex, e.RowIndex];

                if (dvc.Value == null) return;

                if (dvc.Value.GetType().IsEnum)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, dvc.Selected);
                }
            }
        }
        /// <summary>
        /// Threshold and hysteresis text goes through the range converters. For other columns
        /// ParsingApplied is false and the grid's default parsing runs.
        /// </summary>
        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dv = sender as DataGridView; if (dv == null) return;

            var cfg = dv.Rows[e.RowIndex].DataBoundItem as ConfigGAS; if (cfg == null) return; ;

            object dest;
            bool done = TryParse(cfg, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);

            e.Value = dest; e.ParsingApplied = done;
        }
        /// <summary>
        /// Marks any changed cell, including values written by the popups, so unapplied edits are
        /// visible.
        /// </summary>
        private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            var dv = sender as DataGridView; if (dv == null) return;

            var c = dv[e.ColumnIndex, e.RowIndex];

            c.Style.ApplyStyle(_styleChanged);
        }
        /// <summary>
        /// The empty strip replaces the edit box's own context menu, so right-clicking while
        /// editing opens nothing.
        /// </summary>
        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }
        /// <summary>
        /// Ignores cells in edit mode and null values, and read-only cells unless they hold an
        /// enum. The popup rectangle is the cell's area in screen coordinates. With the mouse at
        /// (500,300) and the click 20,5 into the cell, the rectangle starts at (480,295) and takes
        /// the column width and row height.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var dvc = dv[e.ColumnIndex, e.RowIndex];

            if (dvc.IsInEditMode) return;
            if (dvc.Value == null) return;
            if (!dvc.Value.GetType().IsEnum && dvc.ReadOnly) return;

            var orig = dvc.Value;
            var p = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var type = dvc.Value.GetType();
            var list_selected_cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // Editable columns get the same-value popup. A read-only column holding EnableState
            // gets the enable popup. Other read-only enum cells open nothing.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;

                _menuSameValue.InnerControl.Source = list_selected_cells;
                _menuSameValue.InnerControl.Value = dvc.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(p);
            }
            else if (type == typeof(EnableState))
            {
                _menuEventEnable.InnerControl.Source = list_selected_cells;
                _menuEventEnable.InnerControl.Value = (EnableState)orig;
                _menuEventEnable.Show(p);
            }
        }
        /// <summary>
        /// Acts only when an item was clicked. It writes the popup's value into each editable cell
        /// that was selected when the popup opened, parsed per column. Each write raises
        /// CellValueChanged, which marks the cell as changed.
        /// </summary>
        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var list_selected_cells = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (list_selected_cells == null) return;

            foreach (var dvc in list_selected_cells)
            {
                if (dvc.ReadOnly) continue;

                var cfg = dvc.OwningRow.DataBoundItem as ConfigGAS;
                if (cfg == null) { continue; };

                object dest;
                TryParse(cfg, dvc.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out dest);

                dvc.Value = dest;
            }
        }
        /// <summary>
        /// Writes the chosen state into every recorded cell without a read-only check. ReselectRow
        /// has already limited those cells to the clicked column.
        /// </summary>
        private void _menuEventEnable_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var list_selected_cells = _menuEventEnable.InnerControl.Source as List<DataGridViewCell>;
            if (list_selected_cells == null) return;

            foreach (var dvc in list_selected_cells) dvc.Value = _menuEventEnable.InnerControl.Value;
        }
        /// <summary>
        /// If the clicked cell is outside the selection, it becomes the only selected cell and the
        /// current cell. Otherwise the selection keeps only cells in the clicked column. Cells in
        /// columns 3 and 4 of rows 0 to 2, right-clicked at column 3 row 1, leave the three cells
        /// of column 3.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            var dvc = dv[columnIndex, rowIndex];
            bool contains = dv.SelectedCells.Contains(dvc);
            if (!contains)
            {
                dv.ClearSelection();
                dv.CurrentCell = dvc;
                dvc.Selected = true;
            }
            else
            {
                var l = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell dvc1 in l) dvc1.Selected = dvc1.ColumnIndex == columnIndex;
            }
        }
        /// <summary>
        /// Returns true only for threshold and hysteresis, whose converter result becomes dest. Any
        /// other property returns the source unchanged and false.
        /// </summary>
        private static bool TryParse(ConfigGAS config, string propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName((ConfigGAS f) => f.GasThreshold))
            {
                dest = _convThr.ParseHandler(src);
                return true;
            }
            else if (propName == BizBinding.GetPropertyName((ConfigGAS f) => f.Hysteresis))
            {
                dest = _convHys.ParseHandler(src);
                return true;
            }
            else
            {
                dest = src;
                return false;
            }
        }
        /// <summary>
        /// Leaves every value as it is and reports no formatting. Cell formatting and the change
        /// parser in GetChangesLambda both rely on that.
        /// </summary>
        private static bool TryFormat(ConfigGAS config, string propName, object src, out object dest)
        {
            dest = src;
            return false;
        }
        /// <summary>
        /// Null for any column other than threshold or hysteresis. That null makes
        /// dvSetup_CellEnter hide the tooltip.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigGAS config, string propName)
        {
            if (propName == BizBinding.GetPropertyName((ConfigGAS f) => f.GasThreshold))
            {
                return _convThr;
            }
            else if (propName == BizBinding.GetPropertyName((ConfigGAS f) => f.Hysteresis))
            {
                return _convHys;
            }
            else return null;
        }
    }
}
