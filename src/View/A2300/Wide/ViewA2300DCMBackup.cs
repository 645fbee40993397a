/*
 * Shows energy values for each subunit, read from a set of A2300 devices, in an editable grid, and
 * writes edited values back to the devices. RefreshMany reads each address through GetLambda and
 * WatchableExA2300.RefreshManually, and FillGridView merges the results into _configs, the grid's
 * data source. ApplyMany passes GetChangesLambda and SetLambda to
 * WatchableExA2300.ApplyChangesManually, which compares fresh device data with the grid rows for
 * the same address and then writes those rows back. If any writes fail, a popup offers a retry; a
 * clean apply is followed by a refresh. AssignMany sets _lastIPAddress, which both paths use by
 * default, and both run under _syncObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Parsers;
using Config = LanvoNix.Modbus.A2300.Config.BackupDataDCM;
using LanvoNix.View.Borderless;
using LanvoNix.View.A3700;

namespace LanvoNix.View.A2300.Wide
{
    [ToolboxItem(false)]
    public partial class ViewA2300DCMBackup : UserControl, IPollable
    {
        /// <summary>
        /// Shared by both energy columns for formatting, parsing and the range tooltip, and limits
        /// values to 0 through 999999999.
        /// </summary>
        private static readonly ProviderUintNumber _convEnergy = new ProviderUintNumber(0, 999999999);

        /// <summary>
        /// Run counter shown in the status text; both the refresh callback and the apply callback
        /// increment it.
        /// </summary>
        private int _count;
        private DataGridViewCellStyle _styleDefault;
        private DataGridViewCellStyle _styleEditable;
        /// <summary>
        /// Applied to a cell by dvBackup_CellValueChanged, so edited cells stand out from untouched
        /// ones.
        /// </summary>
        private DataGridViewCellStyle _styleChanged;
        /// <summary>
        /// Orders rows by address in FillGridView before they are sorted by subunit.
        /// </summary>
        private ComparerIPAddressWithPort _comparer;
        /// <summary>
        /// Grid data source. FillGridView replaces it as a whole, and GetChangesLambda and
        /// SetLambda read the rows for one address from it.
        /// </summary>
        private BindingList<Config> _configs;
        private ContextMenu<Popups.PopupSameValue> _menuSameValue;

        private object _syncObject = new object();
        /// <summary>
        /// Address list last accepted by AssignMany. It starts empty and is the default target for
        /// ApplyMany and RefreshMany.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();

        private bool _isUserDisposable;

        /// <summary>
        /// Setting this also shows or hides the close button, which the designer starts hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public ViewA2300DCMBackup()
        {
            InitializeComponent();

            _menuSameValue = new ContextMenu<Popups.PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;

            _comparer = new ComparerIPAddressWithPort();

            _MyExtensions.InitializeForDefault(dvBackup, DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvBackup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvBackup.EnableHeadersVisualStyles = false;
            dvBackup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvBackup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;


            // Energy column headers use 8 pt in the grid's font family, smaller than the other
            // headers.
            var fHeader = new Font(dvBackup.Font.FontFamily, 8.0f);

            colWhReceived.HeaderCell.Style.Font = fHeader;
            colWhReceived.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colWhReceived.DefaultCellStyle.ApplyStyle(_styleEditable);

            colWhDelivered.HeaderCell.Style.Font = fHeader;
            colWhDelivered.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colWhDelivered.DefaultCellStyle.ApplyStyle(_styleEditable);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Binding names come from property expressions. TryFormat, TryParse and GetRange
            // compare a column's DataPropertyName against these same names.
            colIPAddr.DataPropertyName = BizBinding.GetPropertyName<Config>(f => f.IPAddress);
            colSubunitID.DataPropertyName = BizBinding.GetPropertyName<Config>(f => f.SubunitID);
            colModel.DataPropertyName = BizBinding.GetPropertyName<Config>(f => f.ModelName);
            colWhReceived.DataPropertyName = BizBinding.GetPropertyName<Config>(f => f.WhReceived);
            colWhDelivered.DataPropertyName = BizBinding.GetPropertyName<Config>(f => f.WhDelivered);

            _configs = new BindingList<Config>();
            // An empty list is bound until the first refresh fills the grid.
            dvBackup.DataSource = _configs;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Hides the range tooltip so it does not stay on screen after the control's handle is
            // gone.
            BizBinding.HideToolTip();

            base.OnHandleDestroyed(e);
        }


        /// <summary>
        /// Returns true only when the new list differs from the last one in content or order. For
        /// example, after ["A","B"], passing ["A","B"] again returns false and ["B","A"] returns
        /// true. The list is copied, so later changes the caller makes to addressList do not affect
        /// _lastIPAddress.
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
            // A null argument applies to every address in _lastIPAddress. The retry path passes
            // only the failed addresses.
            var addresses = ipAddrApply ?? _lastIPAddress;

            lock (_syncObject)
            {
                // Runs synchronously before the apply starts, so the Apply button is disabled
                // while the apply is in progress.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Enabled = true;
                }).RunSynchronously();

                WatchableExA2300.ApplyChangesManually(addresses, GetChangesLambda, SetLambda, false,
                    (TimeSpan ts, XBatchResult result, bool isChanged) =>
                    {
                        // TotalMilliseconds is printed with no decimals. For example, 812.4 ms
                        // shows as "812 ms" after the counter and the time of day.
                        usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Enabled = false;

                        // If no values changed, only the buttons and the status text are updated:
                        // no popup and no refresh.
                        if (!isChanged) return;

                        // The retry panel receives the whole batch result. A Yes answer calls
                        // ApplyMany again with only result.Fail, so each retry round can show its
                        // own popup.
                        if (result.Fail.Count > 0)
                        {
                            var frm = new FormPopupBox();
                            frm.Ctrl = new PanelRetry
                            {
                                BatchResult = result
                            };
                            frm.StartPosition = FormStartPosition.CenterParent;

                            if (frm.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                        }
                        else
                        {
                            // After a one-second pause, reads every address in _lastIPAddress
                            // again, not just the ones applied. This rebuilds the grid without
                            // updating the status text.
                            Thread.Sleep(1000);
                            WatchableExA2300.RefreshManually<List<Config>>(_lastIPAddress, GetLambda, (data, tts) =>
                            {
                                FillGridView(data);
                            });
                        }
                    });
            }
        }

        /// <summary>
        /// The callback updates the status text, rebuilds the grid from the fresh data, then
        /// re-enables Refresh and hides the loading indicator.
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

                WatchableExA2300.RefreshManually<List<Config>>(_lastIPAddress, GetLambda, (data, ts) =>
                   {
                       usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                       AResult.Try(() => FillGridView(data), true);

                       usReset.Enabled = true;
                       usReset.Focus();
                       userLoading.Visible = false;
                   });
            }
        }

        private List<Config> GetLambda(ModbusTcpClient d)
        {
            // The client must be an A2300Device; any other type throws InvalidCastException here.
            var device = (A2300Device)d;
            return device.GetBackupDataListDCM();
        }

        /// <summary>
        /// Builds the change list for one device. It gathers every subunit ID found either on the
        /// device or in the grid rows for that address. For example, device IDs {1,2} and grid IDs
        /// {2,3} give 1, 2, 3. For ID 1 the grid side is null, and for ID 3 the device side is
        /// null. Each pair is passed to GetChangesBetween.
        /// </summary>
        private List<XChangesForA2300> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            var ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);

            var srcList = GetLambda(d);
            // Device rows are stamped with the client's address so that both sides of the
            // comparison carry the same address.
            foreach (var c in srcList)
            {
                c.IPAddress = ipAddr;
            }

            var destList = _configs.Where(f => f.IPAddress == ipAddr).ToList();

            var indexes = srcList
                                .Select(f => f.SubunitID)
                                .Concat(destList
                                                .Select(f => f.SubunitID))
                                .Distinct()
                                .OrderBy(f => f)
                                .ToList();

            // Value hook for the comparison. For energy properties, TryFormat swaps in the
            // provider's formatted value; other properties pass through unchanged.
            WatchableExA2300.OnParseDelegate<Config> propertyWatcher = delegate (Config config, string propName, object ssrc)
              {
                  return TryFormat(config, propName, ssrc, out var dest) ? dest : ssrc;
              };

            var changes = new List<XChangesForA2300>();

            foreach (var item in indexes)
            {
                var src = srcList.FirstOrDefault(f => f.SubunitID == item);
                var dest = destList.FirstOrDefault(f => f.SubunitID == item);

                var result = WatchableExA2300.GetChangesBetween(src, dest, item, string.Empty, 0, propertyWatcher, IgnoreComparisonType.BrowsableAttribute)
                                 .ToList();

                if (result.Count > 0)
                    changes.AddRange(result);
            }

            return changes;
        }
        /// <summary>
        /// Writes all grid rows for this client's address, not only the changed ones.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var destList = _configs.Where(f => f.IPAddress == ipAddr)
                .ToList();


            var device = (A2300Device)d;
            // Control and setup are unlocked, in this order, before the subunit data is written.
            device.UnlockControl();
            device.UnlockSetup();

            device.UpdateSubunitBackupDataDCM(destList);
        }

        /// <summary>
        /// Each Wrapper gives its address to all of its rows. The rows are then flattened and
        /// sorted by address, then by subunit ID. Rebinding to a new list drops any grid edits that
        /// have not been applied.
        /// </summary>
        private void FillGridView(List<Wrapper<List<Config>>> data)
        {
            foreach (var item in data)
            {
                foreach (var iitem in item.Data)
                {
                    iitem.IPAddress = item.IPAddress;
                }
            }

            var list = data
                .SelectMany(f => f.Data)
                .OrderBy(f => f.IPAddress, _comparer) // first column
                .ThenBy(f => f.SubunitID) // second column
                .ToList();

            _configs = new BindingList<Config>(list);
            dvBackup.DataSource = _configs;

            // Clears the selection so no cell starts selected or out of place after the rebind.
            dvBackup.ClearSelection();
        }


        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            // Both the warning and the password check must pass before anything is written.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        /// <summary>
        /// Works only when the parent is a Panel. Removal and disposal happen under the same lock
        /// as refresh and apply.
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

        private void dvBackup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Shows the range tooltip only when exactly one editable energy cell is selected. Every
        /// early return leaves hide set to true, so the finally block hides any tooltip left from a
        /// previous cell.
        /// </summary>
        private void dvBackup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            var hide = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly) return;

                var config = cell.OwningRow.DataBoundItem as Config;
                if (config == null) return;

                var provider = GetRange(config, cell.OwningColumn.DataPropertyName);
                if (provider == null) return;

                hide = false;

                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The rectangle is shifted from grid coordinates into panel1 coordinates, because
                // the grid sits inside panel1.
                rect.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(panel1, rect, provider);
            }
            finally
            {
                if (hide)
                    BizBinding.HideToolTip();
            }
        }
        private void dvBackup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as Config;
            if (config == null) return;

            // FormattingApplied is true only for the energy columns. Other columns keep the grid's
            // default formatting.
            var result = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out var value);

            e.Value = value;
            e.FormattingApplied = result;
        }

        /// <summary>
        /// Right-click opens the same-value popup. Cells being edited, null values, and read-only
        /// cells are skipped, except read-only cells holding an enum value.
        /// </summary>
        private void dvBackup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (cell.Value == null) return;
            if (!cell.Value.GetType().IsEnum && cell.ReadOnly) return;

            // Screen position of the cell's top-left corner. For example, mouse at (500,300) with
            // the click 20,5 into the cell gives (480,295).
            var rect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y,
                                                    dv.Columns[e.ColumnIndex].Width,
                                                    dv.Rows[e.RowIndex].Height);

            ReselectRow(dv, e.RowIndex, e.ColumnIndex);
            var list = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // The popup opens only when the whole column is editable, even if the clicked cell
            // passed the earlier checks.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                _menuSameValue.InnerControl.Source = list;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;

                _menuSameValue.Show(rect);
            }
        }

        private void dvBackup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as Config;
            if (config == null) return;

            // Converts typed text with the energy provider. Other columns are left to the grid's
            // own parsing.
            var result = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out var value);

            e.Value = value;
            e.ParsingApplied = result;
        }

        private void dvSource_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            // For header cells, the background is painted first, then the custom header drawing,
            // then the remaining parts, so the header text stays on top.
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
            }
        }

        private void dvBackup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            // Marks the edited cell with the changed style.
            cell.Style.ApplyStyle(_styleChanged);
        }

        private void dvBackup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Replaces the edit box's default context menu with an empty one.
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Runs only when the popup closes through an item click. The popup's value is parsed for
        /// each target cell's column and stored in every cell that is not read-only.
        /// </summary>
        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var list = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (list == null) return;

            foreach (var cell in list)
            {
                if (cell.ReadOnly) continue;

                var config = cell.OwningRow.DataBoundItem as Config;
                if (config == null) continue;

                TryParse(config, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out var value);
                cell.Value = value;
            }
        }

        /// <summary>
        /// If the clicked cell is not selected, it becomes the only selected cell and the current
        /// cell. If it is already selected, only the selected cells in its column stay selected.
        /// For example, cells (A,1), (B,1) and (B,2) with a right-click on (B,1) keep (B,1) and
        /// (B,2).
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            var targetCell = dv[columnIndex, rowIndex];
            var notSelected = !dv.SelectedCells.Contains(targetCell);

            if (notSelected)
            {
                dv.ClearSelection();
                dv.CurrentCell = targetCell;
                targetCell.Selected = true;
            }
            else
            {
                var previousSelection = dv.SelectedCells;
                dv.ClearSelection();

                foreach (DataGridViewCell cell in previousSelection)
                    cell.Selected = cell.ColumnIndex == columnIndex;
            }
        }

        /// <summary>
        /// Returns true only for the two energy properties. All other values pass through
        /// unchanged.
        /// </summary>
        private static bool TryFormat(Config config, string propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<Config>(f => f.WhReceived)
                || propName == BizBinding.GetPropertyName<Config>(f => f.WhDelivered))
            {
                dest = _convEnergy.FormatHandler(src);
                return true;
            }

            dest = src;
            return false;
        }

        private static bool TryParse(Config config, string propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<Config>(f => f.WhReceived)
                || propName == BizBinding.GetPropertyName<Config>(f => f.WhDelivered))
            {
                dest = _convEnergy.ParseHandler(src);
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// A null result tells dvBackup_CellEnter that the column has no range, so no tooltip is
        /// shown.
        /// </summary>
        private static IParseProviderRange GetRange(Config config, string propName)
        {
            if (propName == BizBinding.GetPropertyName<Config>(f => f.WhReceived)
                || propName == BizBinding.GetPropertyName<Config>(f => f.WhDelivered))
            {
                return _convEnergy;
            }

            return null;
        }
    }
}
