/*
 * Shows temperature-setup rows, one per subunit, gathered from several A2300 devices in one grid,
 * lets the user edit thresholds, hysteresis values and event enable states, and writes the edits
 * back to the devices. AssignMany stores the address list. RefreshMany reads each device through
 * GetLambda, and FillGridView rebuilds the bound list. ApplyMany first diffs grid rows against
 * freshly read device state in GetChangesLambda, then SetLambda writes the rows for each address.
 * Parsing, formatting and range tooltips are all keyed by the column's DataPropertyName. _configs
 * is the shared state: each refresh replaces it, and the apply callbacks read it filtered by IP
 * address.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2300.Popups;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.View.Borderless;
using LanvoNix.View.A3700;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Wide
{
    /// <summary>
    /// Kept out of the designer toolbox; the host drives it through the IPollable members
    /// AssignMany, ApplyMany and RefreshMany.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300TEMPSetup : UserControl, IPollable
    {
        /// <summary>
        /// Built with bounds -20 and 100, and shared by both threshold columns, both for parsing in
        /// TryParse and for the range tooltip from GetRange.
        /// </summary>
        private static readonly ProviderShort _convThr = new ProviderShort(-20, 100);
        /// <summary>
        /// Built with bounds 1 and 120, and shared by both hysteresis columns in the same two
        /// places.
        /// </summary>
        private static readonly ProviderUshort _convHys = new ProviderUshort(1, 120);
        private readonly DataGridViewCellStyle _styleDefault;
        private readonly DataGridViewCellStyle _styleEditable;
        /// <summary>
        /// Applied to a single cell in dvSetup_CellValueChanged to mark it as edited; the mark
        /// lasts until FillGridView rebinds the grid.
        /// </summary>
        private readonly DataGridViewCellStyle _styleChanged;
        /// <summary>
        /// Orders rows by IP address in FillGridView, before they are ordered by SubunitID.
        /// </summary>
        private readonly ComparerIPAddressWithPort _comparer;
        /// <summary>
        /// Held by RefreshMany, ApplyMany and ubClose_Click so that these three do not start
        /// together.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// The grid's data source. OnLoad creates it empty and FillGridView replaces it, so the
        /// apply callbacks must read this field rather than keep an older list.
        /// </summary>
        private BindingList<ConfigTEMP> _configs;

        /// <summary>
        /// Opened for editable columns; its Closing handler copies one parsed value into all
        /// selected cells.
        /// </summary>
        private readonly ContextMenu<PopupSameValue> _menuSameValue;
        /// <summary>
        /// Opened for read-only cells holding an EnableState value; its Closing handler writes the
        /// chosen state into the selected cells.
        /// </summary>
        private readonly ContextMenu<PopupEnableState> _menuEnableState;

        // < For BatchResult
        private int _count = 0;
        /// <summary>
        /// The address list last accepted by AssignMany. RefreshMany always uses it, and ApplyMany
        /// uses it when no list is passed. _count above only numbers the status-line messages.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        // > For BatchResult
        
        #region ctor.
        public Boolean IsUserDisposable
        {
            get { return _isUserDisposable; }
            // Also shows or hides the close button. The designer starts ubClose hidden, which
            // matches the false default of the backing field.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }
        private bool _isUserDisposable = false;
        /// <summary>
        /// Owns the designer-created components such as cmsEmpty, and is disposed in Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// InitializeComponent must run first, because every following line uses the grid and
        /// columns it creates.
        /// </summary>
        public ViewA2300TEMPSetup()
        {
            InitializeComponent();

            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;
            _menuEnableState = new ContextMenu<PopupEnableState>();
            _menuEnableState.Closing += _menuEnableState_Closing;

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;
            _comparer = new ComparerIPAddressWithPort();

            dvSetup.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

#region header font
            // One smaller font object is shared by the seven columns whose long, multi-line header
            // texts would not fit at the grid's own size.
            var headerFont = new Font(dvSetup.Font.FontFamily, 8);
            colInChannel.HeaderCell.Style.Font = headerFont;
            colOutChannel.HeaderCell.Style.Font = headerFont;
            colChannelDiff.HeaderCell.Style.Font = headerFont;
            colTempHysteresis.HeaderCell.Style.Font = headerFont;
            colTempThreshold.HeaderCell.Style.Font = headerFont;
            colDiffTempHysteresis.HeaderCell.Style.Font = headerFont;
            colDiffTempThreshold.HeaderCell.Style.Font = headerFont;
#endregion

            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colInChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colOutChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colChannelDiff.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The event columns cannot be typed into. Their values are changed only through the
            // enable-state menu, which Common_CellMouseClick still opens for read-only cells
            // holding enum values.
            colInChannel.ReadOnly = true;
            colOutChannel.ReadOnly = true;
            colChannelDiff.ReadOnly = true;

            // The editable style marks the event columns as changeable even though they are
            // read-only, because the menu can still change them.
            colInChannel.DefaultCellStyle.ApplyStyle(_styleEditable);
            colOutChannel.DefaultCellStyle.ApplyStyle(_styleEditable);
            colChannelDiff.DefaultCellStyle.ApplyStyle(_styleEditable);

            colTempHysteresis.DefaultCellStyle.ApplyStyle(_styleEditable);
            colTempThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDiffTempHysteresis.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDiffTempThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);
        }
        #endregion

        #region Overriding
        protected override void OnLoad(EventArgs e)
        {
            // These strings must match ConfigTEMP property names. They are also the keys switched
            // on in TryParse and GetRange, so renaming one needs a change in both places.
            colInChannel.DataPropertyName = "InsideOverTempEvent";
            colOutChannel.DataPropertyName = "OutsideOverTempEvent";
            colChannelDiff.DataPropertyName = "OverDiffTempEvent";
            colTempThreshold.DataPropertyName = "TemperatureThreshold";
            colTempHysteresis.DataPropertyName = "TemperatureHysteresis";
            colDiffTempThreshold.DataPropertyName = "DiffTemperatureThreshold";
            colDiffTempHysteresis.DataPropertyName = "DiffTemperatureHysteresis";
            colIPAddr.DataPropertyName = "IPAddress";
            colSubunitID.DataPropertyName = "SubunitID";

            // An empty list gives the grid its bound columns before the first refresh supplies any
            // rows.
            _configs = new BindingList<ConfigTEMP>();
            dvSetup.DataSource = _configs;

            base.OnLoad(e);
        }
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Hides the range tooltip so it does not outlive the control's window.
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }
        #endregion

        #region IPollable
        /// <summary>
        /// Returns false only when the new list has the same addresses in the same order. For
        /// example, ["a","b"] followed by ["b","a"] returns true. A copy is stored, so later
        /// changes to the caller's list do not affect it.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress))
            {
                return false;
            }
            _lastIPAddress = new List<string>(addressList);
            return true;
        }
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject) {
                // A retry passes only the failed addresses; a normal Apply passes null and so uses
                // the full last list.
                var addrTobeApply = ipAddrApply ?? _lastIPAddress;
                // RunSynchronously runs this on the calling thread, so Apply is disabled and the
                // spinner is enabled before the batch begins.
                new Task(() => {
                    usApply.Enabled = false;
                    userLoading.Enabled = true;
                }).RunSynchronously();
                WatchableExA2300.ApplyChangesManually(addrTobeApply, GetChangesLambda, SetLambda, false, (ts, result, isChanged) => {
                    // Runs before the isChanged check, so the buttons recover in every outcome.
                    // For example, the third message reads "Apply | #3 | …", and 249.6 ms is
                    // printed as "250 ms".
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Enabled = false;
                    // With nothing changed there is neither a retry prompt nor a re-read.
                    if (!isChanged) return;
                    if (result.Fail.Count > 0) {
                        var fpb = new FormPopupBox {
                            Ctrl = new PanelRetry {
                                BatchResult = result
                            },
                            StartPosition = FormStartPosition.CenterParent
                        };
                        // Choosing Yes calls ApplyMany again with only result.Fail, so addresses
                        // that already succeeded are not written twice.
                        if (fpb.ShowDialog() == DialogResult.Yes) ApplyMany(result.Fail);
                    }
                    else {
                        // Waits one second, then re-reads every address in _lastIPAddress, not
                        // just the subset applied, and rebuilds the grid.
                        System.Threading.Thread.Sleep(1000);
                        WatchableExA2300.RefreshManually(_lastIPAddress, GetLambda, (data, tts) => FillGridView(data));
                    }
                });
            }
        }
        public void RefreshMany()
        {
            lock (_syncObject) {
                new Task(() => {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                // The callback updates the status line, rebuilds the grid from the returned
                // per-address lists, and then restores the Refresh button and hides the spinner.
                WatchableExA2300.RefreshManually(_lastIPAddress, GetLambda, (data, ts) => {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    AResult.Try(() => FillGridView(data));
                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;
                });
            }
        }

        #region Modbus callbacks.
        /// <summary>
        /// Used for plain refreshes; it reads the configuration list only, with no remote-enable
        /// information.
        /// </summary>
        private List<ConfigTEMP> GetLambda(ModbusTcpClient d)
        {
            // for local
            var dev = (A2300Device)d;
            return dev.GetConfigTEMPList();
        }
        /// <summary>
        /// Copies each subunit's Remote_Setup_Enable from the measured data onto the configuration
        /// with the same SubunitID. A configuration with no measured match keeps whatever
        /// RemoteSetupEnable it was read with.
        /// </summary>
        private List<ConfigTEMP> GetLambdaWithRemote(ModbusTcpClient d)
        {
            // for batch changes
            var dev = (A2300Device)d;
            // measured data for check remote control enable
            var ms = dev.GetMeasuredData_TEMP();
            var cs = dev.GetConfigTEMPList();
            foreach (var item in cs) {
                var m = ms.FirstOrDefault(f => f.SubunitID == item.SubunitID);
                if (m != null) item.RemoteSetupEnable = m.Remote_Setup_Enable;
            }
            return cs;
        }
        /// <summary>
        /// Builds the change list for one device. It takes the union of subunit IDs from the device
        /// and from the grid, sorted, and gives each ID an offset block of 1000. For example, the
        /// device reports IDs 1 and 2 and the grid holds 1 and 3: the IDs become 1, 2, 3 with
        /// offsets 0, 1000, 2000. ID 3 is skipped, but its block is still used up.
        /// </summary>
        private List<XChangesForA2300> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            string ipAddr = d.IpEndpoint.ToAddressString();
            List<ConfigTEMP> currentConfigs = GetLambdaWithRemote(d);
            // Stamps the address on the device rows so each change entry carries it.
            foreach (var item in currentConfigs) item.IPAddress = ipAddr;
            // The grid's rows for this device, with nulls dropped.
            var memConfigs = _configs.Where(f => f.IPAddress == ipAddr).OfType<ConfigTEMP>().Where(f => f != null).ToList();
            var idxs = currentConfigs.Select(f => new { f.SubunitID }).Concat(memConfigs.Select(f => new { f.SubunitID })).Distinct().OrderBy(f => f.SubunitID).ToList();

            // changes
            var changes = new List<XChangesForA2300>();
            int typeOffset = 0, offsetStep = 1000;
            // for each module
            foreach (var idx in idxs) {
                var currentBefore = currentConfigs.FirstOrDefault(f => f.SubunitID == idx.SubunitID);
                var memAfter = memConfigs.FirstOrDefault(f => f.SubunitID == idx.SubunitID);
                // module no longer reported by the device
                if (currentBefore == null) {
                    // The offset still advances, so later subunits keep the block they would have
                    // had.
                    typeOffset += offsetStep;
                    continue;
                }
                // disabled module
                if (currentBefore.RemoteSetupEnable == EnableType.Disable) {
                    // When remote setup is disabled, this subunit gives one error-marked entry in
                    // place of a value-by-value diff.
                    var single = new XChangesForA2300(currentBefore.IPAddress, XChangesForA2300.MODULE_REMOTE_DISABLED, null, XChangesForA2300.ERROR_MARK) {
                        Offset = typeOffset,
                        SubSection = currentBefore.SubunitID,
                    };
                    changes.Add(single);
                }
                // enabled module
                else {
                    // Compares the device values (before) with the grid values (after) for this
                    // subunit. FormatForChanges supplies display values, and the
                    // BrowsableAttribute option is passed as the comparison mode.
                    var result = WatchableExA2300.GetChangesBetween(currentBefore, memAfter, currentBefore.SubunitID,
                        null, typeOffset, FormatForChanges, IgnoreComparisonType.BrowsableAttribute).ToList();
                    if (result.Count > 0) changes.AddRange(result);
                }
                typeOffset += offsetStep;
            }
            return changes;
        }
        /// <summary>
        /// TryFormat always returns false, so this returns ssrc unchanged.
        /// </summary>
        internal static object FormatForChanges(ConfigTEMP config, string propName, object ssrc) {
            object dest;
            return ViewA2300TEMPSetup.TryFormat(config, propName, ssrc, out dest) ? dest : ssrc;
        }

        /// <summary>
        /// Writes every grid row for this device with SetConfigTEMP, keyed by SubunitID, whether or
        /// not its values changed. Both unlock calls come before the writes.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            string ipAddr = d.IpEndpoint.ToAddressString();
            List<ConfigTEMP> memConfigs = _configs.Where(f => f.IPAddress == ipAddr).ToList();
            // apply changes
            var dev = (A2300Device)d;
            dev.UnlockControl();
            dev.UnlockSetup();
            foreach (var itm in memConfigs) {
                dev.SetConfigTEMP(itm.SubunitID, itm);
            }
        }
        #endregion
        #region BatchResult
        /// <summary>
        /// Stamps each wrapper's address onto its rows, flattens them, drops nulls, and sorts by
        /// address and then SubunitID. The new BindingList replaces _configs, so the rebuilt rows
        /// no longer carry earlier changed-cell styling.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ConfigTEMP>>> data)
        {
            foreach (var itm in data) {
                foreach (var itmp in itm.Data) itmp.IPAddress = itm.IPAddress;
            }
            var result = data.SelectMany(f => f.Data).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer).ThenBy(f => f.SubunitID).ToList();
            _configs = new BindingList<ConfigTEMP>(result);
            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();
        }
        #endregion
        #endregion

        #region UI callbacks.
        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }
        /// <summary>
        /// Stops unless the warning is answered Yes and the password check returns OK; only then
        /// does Apply run.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }
        /// <summary>
        /// Works only when the parent is a Panel: the control removes itself from that panel and
        /// disposes itself. Any other parent leaves it in place.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e) {
            lock (_syncObject) {
                var pnl = Parent as Panel;
                if (pnl == null) return;
                pnl.Controls.Remove(this);
                base.Dispose();
            }
        }
        #endregion

        #region dvSetup cell.
        private void dvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // hide when editing
            BizBinding.HideToolTip();
        }
        /// <summary>
        /// Shows the value-range tooltip only for a single selected, editable, bound cell whose
        /// column has a range. The hided flag lets the finally block hide the tooltip on every
        /// early return.
        /// </summary>
        private void dvSetup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            var hided = true;
            try {
                // header
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                // multiple selection
                if (dv.SelectedCells.Count != 1)
                    return;
                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                // cannot edit
                if (cell.ReadOnly)
                    return;
                // not a header
                var config = cell.OwningRow.DataBoundItem as ConfigTEMP;
                if (config == null)
                    return;
                // not implemented
                var datasource = GetRange(config, cell.OwningColumn.DataPropertyName);
                if (datasource == null)
                    return;

                hided = false;
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // Moves the cell rectangle from grid coordinates into panel1 coordinates. The grid
                // fills panel1 inside a 1-pixel padding, so it shifts by (1, 1).
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(panel1, rect, datasource);
            }
            finally {
                if (hided) BizBinding.HideToolTip();
            }
        }
        /// <summary>
        /// TryFormat never applies, so the value passes through with FormattingApplied false and
        /// the grid formats it normally.
        /// </summary>
        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            
            // try parse
            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigTEMP;
            if (config == null)
                return;
            object dest;
            var applied = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.FormattingApplied = applied;
        }
        /// <summary>
        /// Only right-clicks open a menu here; the editable same-value menu and the enable-state
        /// menu are both reachable this way.
        /// </summary>
        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;            
            var dv = sender as DataGridView;
            if (dv == null) return;
            Common_CellMouseClick(dv, e, false);
        }
        /// <summary>
        /// Only left double-clicks count here. Common_CellMouseClick ignores double-clicks on
        /// editable columns, so only the enable-state menu can open from this handler.
        /// </summary>
        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            Common_CellMouseClick(dv, e, true);
        }
        /// <summary>
        /// Header cells are drawn in three passes: the background, then the custom header drawing,
        /// then the remaining parts, so the text sits on top. Body cells get the default paint plus
        /// a combo marker when they hold an enum value.
        /// </summary>
        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            
            // header
            if (e.RowIndex < 0) {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
            else {
                // draw base
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;
                // check draw required datas
                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null) return;
                // draw my own
                if (cell.Value.GetType().IsEnum) {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }                
            }
        }
        /// <summary>
        /// Threshold and hysteresis text is converted by the range providers. Other columns keep
        /// their value with ParsingApplied false, so the grid's default parsing applies.
        /// </summary>
        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;
            
            // try parse
            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigTEMP;
            if (config == null)
                return;
            object dest;
            var applied = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.ParsingApplied = applied;
        }
        private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            // update Style
            var cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);
        }
        /// <summary>
        /// Gives the editing text box an empty menu in place of its default context menu.
        /// </summary>
        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }
        #endregion

        #region ContextMenus
        /// <summary>
        /// Acts only when a menu item was clicked. It writes the parsed value into each selected
        /// cell that is not read-only and is bound to ConfigTEMP. TryParse's result is ignored: for
        /// columns it does not handle, the raw value is written.
        /// </summary>
        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;
            // common
            foreach (var cell in source)
            {
                // disable
                if (cell.ReadOnly) continue;
                var config = cell.OwningRow.DataBoundItem as ConfigTEMP;
                if (config == null) continue;
                object dest;
                // try parse
                TryParse(config, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out dest);
                cell.Value = dest;
            }
        }
        /// <summary>
        /// Writes the chosen state into every selected cell, including read-only ones; setting
        /// Value from code works on read-only cells.
        /// </summary>
        private void _menuEnableState_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuEnableState.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;
            foreach (var cell in source)
                cell.Value = _menuEnableState.InnerControl.Value;
        }
        #endregion

        #region common.
        /// <summary>
        /// Does nothing for cells being edited, empty cells, and read-only cells that do not hold
        /// an enum. Subtracting the click offset from the screen mouse position gives the cell's
        /// screen origin. For example, the mouse at (500, 300) with e.X = 20 and e.Y = 5 gives a
        /// rectangle at (480, 295).
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, Boolean isDoubleClick)
        {
            // invalid situation
            // MouseState == (MiddleButton) ==> Exception or false - (RowIndex or ColumnIndex == -1)
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (cell.Value == null || (!(cell.Value.GetType().IsEnum) && cell.ReadOnly))
                return;

            object value = cell.Value;
            Rectangle r = new Rectangle(Control.MousePosition.X - e.X,
                Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            // Narrows the selection to the clicked column before the selected cells are collected
            // as the menu's targets.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            Type object_type = cell.Value.GetType();
            List<DataGridViewCell> cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // Editable columns get the same-value menu, which a double-click never opens.
            // Read-only columns get the enable-state menu only when the cell holds an EnableState.
            if (!dv.Columns[e.ColumnIndex].ReadOnly) // not triggered
            {
                if (isDoubleClick) return;
                // setting ContextMenu with same value
                _menuSameValue.InnerControl.Source = cells;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(r);
            }
            else if (object_type == typeof(EnableState)) // current column only
            {
                // setting ContextMenu                
                _menuEnableState.InnerControl.Source = cells;
                _menuEnableState.InnerControl.Value = (EnableState)value;
                _menuEnableState.Show(r);
            }
        }
        /// <summary>
        /// If the clicked cell is not selected, it becomes the current and only selected cell.
        /// Otherwise only the selected cells in the clicked column stay selected. For example, a
        /// selection across columns 4 and 5 clicked in column 4 keeps only the column-4 cells.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            DataGridViewCell cell = dv[columnIndex, rowIndex];
            var isselect = dv.SelectedCells.Contains(cell);
            if (!isselect)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                // The selection is read before clearing, and each cell is then reselected only if
                // it lies in the clicked column.
                var cells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell itm in cells) itm.Selected = itm.ColumnIndex == columnIndex;
            }
        }
        
        /// <summary>
        /// Returns true only for the four threshold and hysteresis properties, whose values go
        /// through the matching provider. Any other property passes src through and returns false.
        /// </summary>
        private static bool TryParse(ConfigTEMP config, string propName, object src, out object dest)
        {
            switch (propName) {
                case "TemperatureThreshold":
                case "DiffTemperatureThreshold":
                    dest = _convThr.ParseHandler(src);
                    return true;
                case "TemperatureHysteresis":
                case "DiffTemperatureHysteresis":
                    dest = _convHys.ParseHandler(src);
                    return true;
                default:
                    dest = src;
                    return false;
            }
        }
        /// <summary>
        /// Never converts: it always returns src unchanged and false.
        /// </summary>
        private static bool TryFormat(ConfigTEMP config, string propName, object src, out object dest)
        {
            dest = src;
            return false;
        }
        /// <summary>
        /// Returns null for properties without a numeric range, which stops dvSetup_CellEnter from
        /// showing a tooltip.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigTEMP config, string propName)
        {
            switch (propName) {
                case "TemperatureThreshold":
                case "DiffTemperatureThreshold":
                    return _convThr;
                case "TemperatureHysteresis":
                case "DiffTemperatureHysteresis":
                    return _convHys;
                default:
                    return null;
            }
        }
        #endregion

        #region Designer
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit dispose, not when the call
            // comes from finalization.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.dvSetup = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOutChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTempThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTempHysteresis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChannelDiff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiffTempThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiffTempHysteresis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).BeginInit();
            this.panel1.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvSetup
            // 
            this.dvSetup.AllowUserToAddRows = false;
            this.dvSetup.AllowUserToDeleteRows = false;
            this.dvSetup.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvSetup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSetup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvSetup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colSubunitID,
            this.colInChannel,
            this.colOutChannel,
            this.colTempThreshold,
            this.colTempHysteresis,
            this.colChannelDiff,
            this.colDiffTempThreshold,
            this.colDiffTempHysteresis});
            this.dvSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSetup.Location = new System.Drawing.Point(1, 1);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSetup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new System.Drawing.Size(682, 506);
            this.dvSetup.TabIndex = 0;
            this.dvSetup.TabStop = false;
            this.dvSetup.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSetup_CellEndEdit);
            this.dvSetup.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSetup_CellEnter);
            this.dvSetup.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvSetup_CellFormatting);
            this.dvSetup.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseClick);
            this.dvSetup.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseDoubleClick);
            this.dvSetup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvSetup_CellPainting);
            this.dvSetup.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvSetup_CellParsing);
            this.dvSetup.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSetup_CellValueChanged);
            this.dvSetup.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvSetup_EditingControlShowing);
            // 
            // colIPAddr
            // 
            this.colIPAddr.HeaderText = "IP address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.ReadOnly = true;
            this.colIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIPAddr.Width = 105;
            // 
            // colSubunitID
            // 
            this.colSubunitID.HeaderText = "ID";
            this.colSubunitID.Name = "colSubunitID";
            this.colSubunitID.ReadOnly = true;
            this.colSubunitID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSubunitID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubunitID.Width = 35;
            // 
            // colInChannel
            // 
            this.colInChannel.HeaderText = "Inside Over Temperature Event";
            this.colInChannel.Name = "colInChannel";
            this.colInChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colInChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colInChannel.Width = 75;
            // 
            // colOutChannel
            // 
            this.colOutChannel.HeaderText = "Outside Over Temperature Event";
            this.colOutChannel.Name = "colOutChannel";
            this.colOutChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOutChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOutChannel.Width = 75;
            // 
            // colTempThreshold
            // 
            this.colTempThreshold.HeaderText = "Temperature Threshold\n[°C]";
            this.colTempThreshold.Name = "colTempThreshold";
            this.colTempThreshold.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTempThreshold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTempThreshold.Width = 75;
            // 
            // colTempHysteresis
            // 
            this.colTempHysteresis.HeaderText = "Temperature Hysteresis\n[°C]";
            this.colTempHysteresis.Name = "colTempHysteresis";
            this.colTempHysteresis.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTempHysteresis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTempHysteresis.Width = 75;
            // 
            // colChannelDiff
            // 
            this.colChannelDiff.HeaderText = "Over Difference- Temperature Event";
            this.colChannelDiff.Name = "colChannelDiff";
            this.colChannelDiff.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChannelDiff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChannelDiff.Width = 75;
            // 
            // colDiffTempThreshold
            // 
            this.colDiffTempThreshold.HeaderText = "Difference Temperature Threshold\n[°C]";
            this.colDiffTempThreshold.Name = "colDiffTempThreshold";
            this.colDiffTempThreshold.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDiffTempThreshold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDiffTempThreshold.Width = 75;
            // 
            // colDiffTempHysteresis
            // 
            this.colDiffTempHysteresis.HeaderText = "Difference Temperature Hysteresis\n[°C]";
            this.colDiffTempHysteresis.Name = "colDiffTempHysteresis";
            this.colDiffTempHysteresis.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDiffTempHysteresis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDiffTempHysteresis.Width = 75;
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Controls.Add(this.dvSetup);
            this.panel1.Location = new System.Drawing.Point(13, 34);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(684, 508);
            this.panel1.TabIndex = 4;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(691, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(700, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(710, 48);
            this.pBottom.TabIndex = 5;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(686, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(632, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 0;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.usApply_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(561, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 1;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(533, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 2;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(710, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "TEMPS Setup";
            // 
            // ViewA2300TEMPSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300TEMPSetup";
            this.Size = new System.Drawing.Size(710, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// The setup grid. OnLoad and FillGridView bind it to _configs.
        /// </summary>
        private System.Windows.Forms.DataGridView dvSetup;
        /// <summary>
        /// Assigned as the context menu of the grid's editing control.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        /// <summary>
        /// Hosts the grid and is the surface the range tooltip is positioned on.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubunitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTempThreshold;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTempHysteresis;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannelDiff;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDiffTempThreshold;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDiffTempHysteresis;
        #endregion
        private UserSideDock usLeft;
        private UserButtonExit ubClose;        
        private UserSideDock usRight;        
        private UserPanelTrail pBottom;
        /// <summary>
        /// Shows the numbered status line after each refresh or apply.
        /// </summary>
        private UserLabelUnderline usBottom;
        private UserButtonTrail usApply;
        private UserButtonTrail usReset;
        /// <summary>
        /// The progress spinner. Apply toggles its Enabled property, while Refresh toggles its
        /// Visible property.
        /// </summary>
        private UserLoading userLoading;
        private UserMenuTitle usTop;
        #endregion
    }
}
