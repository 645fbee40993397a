/*
 * Shows the user-defined expression setup of several A2300 devices in one grid and writes the
 * user's edits back to them. AssignMany stores the address list, RefreshMany reads configuration
 * and measurement per device and FillGridView rebuilds the rows, with each row's Tag holding the
 * ItemA2300UserExpr that every edit changes and FillRow redraws. ApplyMany compares a fresh device
 * read against the rows' items in GetChangesLambda, writes through SetLambda, then reads back or
 * offers a retry of failed addresses. While auto-polling is checked, a one-second timer refreshes
 * only the two result columns. Device round trips and the close action are started inside a lock
 * on _syncObject.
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
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.UserExpr;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.A3700;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
    [ToolboxItem(false)]
    public partial class ViewA2300UserExprSetup : UserControl, IPollable
    {
        /// <summary>
        /// Running number shown as "#n" in the status line; apply and refresh callbacks both
        /// increment it, so their numbers share one sequence.
        /// </summary>
        private int _count;

        /// <summary>
        /// Style given to cells whose value the user changed; FillGridView creates rows anew, so a
        /// rebuild drops it again.
        /// </summary>
        private readonly DataGridViewCellStyle _styleChanged;

        /// <summary>
        /// Grid-wide default style; its Tag is what dvSetup_CellValueChanged compares against to
        /// decide whether a changed cell gets _styleChanged.
        /// </summary>
        private readonly DataGridViewCellStyle _styleDefault;

        /// <summary>
        /// Orders the per-device blocks of rows by IP address (with port) in FillGridView.
        /// </summary>
        private readonly ComparerIPAddressWithPort _comparer;

        /// <summary>
        /// Popup opened by right-clicking the version column; its Source is the selected cells, and
        /// its Closing handler writes one value into each of them.
        /// </summary>
        private readonly ContextMenu<PopupSameValue> _menuSameValue;

        /// <summary>
        /// This popup and the five after it receive, as Source, the distinct rows of the current
        /// selection from EditRow, and their Closing handlers write the chosen value into every
        /// row's item.
        /// </summary>
        private readonly ContextMenu<PopupEnableState> _menuValidity;

        private readonly ContextMenu<PopupUserExprDataType> _menuDataType;

        private readonly ContextMenu<PopupUserExpressionType> _menuExprType;

        private readonly ContextMenu<PopupUserExprFlowType> _menuFlowType;

        /// <summary>
        /// The integrate and gather popups share one popup type; their Closing handlers use the
        /// pair of volumes to derive expression type, data type and final scale.
        /// </summary>
        private readonly ContextMenu<PopupUserExprVolumeType> _menuVolumeIntegrate;

        private readonly ContextMenu<PopupUserExprVolumeType> _menuVolumeGather;

        private bool _isUserDisposable;

        /// <summary>
        /// Lock object for refresh, apply, measurement polling and close.
        /// </summary>
        private object _syncObject;

        /// <summary>
        /// Addresses last accepted by AssignMany; target of every refresh and default target of
        /// ApplyMany. It is replaced by a copy, so later changes to the caller's list do not reach
        /// it.
        /// </summary>
        private List<string> _lastIPAddress;

        /// <summary>
        /// Setting this also shows or hides the close button, whose handler removes and disposes
        /// the control.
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

        /// <summary>
        /// InitializeComponent must run first because everything below configures the controls it
        /// creates.
        /// </summary>
        public ViewA2300UserExprSetup()
        {
            InitializeComponent();

            _syncObject = new object();
            _lastIPAddress = new List<string>();

            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;

            _menuValidity = new ContextMenu<PopupEnableState>();
            _menuValidity.InnerControl.Title = "Validity";
            _menuValidity.Closing += _menuValidity_Closing;

            _menuDataType = new ContextMenu<PopupUserExprDataType>();
            _menuDataType.Closing += _menuDataType_Closing;

            _menuExprType = new ContextMenu<PopupUserExpressionType>();
            _menuExprType.Closing += _menuExprType_Closing;

            _menuFlowType = new ContextMenu<PopupUserExprFlowType>();
            _menuFlowType.Closing += _menuFlowType_Closing;

            _menuVolumeIntegrate = new ContextMenu<PopupUserExprVolumeType>();
            _menuVolumeIntegrate.Closing += _menuVolumeIntegrate_Closing;

            _menuVolumeGather = new ContextMenu<PopupUserExprVolumeType>();
            _menuVolumeGather.Closing += _menuVolumeGather_Closing;



            // Applied below to the columns the user may change, either in place or through a
            // popup.
            DataGridViewCellStyle styleEditable = ViewConstant.StyleEditable;

            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;

            // Copy of the default style, blue and right aligned, for the two result columns that
            // measurement polling fills.
            DataGridViewCellStyle styleCalculated = new DataGridViewCellStyle(ViewConstant.StyleDefault);
            styleCalculated.ForeColor = Color.Blue;
            styleCalculated.SelectionForeColor = Color.Blue;
            styleCalculated.Alignment = DataGridViewContentAlignment.MiddleRight;

            _comparer = new ComparerIPAddressWithPort();



            _MyExtensions.InitializeForDefault(dvSetup, DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // 8-point header font in the grid's family for every column header except the IP
            // address.
            Font headerFont = new Font(dvSetup.Font.FontFamily, 8);

            colIndex.HeaderCell.Style.Font = headerFont;
            colValidity.HeaderCell.Style.Font = headerFont;
            colDataType.HeaderCell.Style.Font = headerFont;
            colFlowType.HeaderCell.Style.Font = headerFont;
            colUniqueID.HeaderCell.Style.Font = headerFont;
            colVolumeDevice.HeaderCell.Style.Font = headerFont;
            colVolumeFinal.HeaderCell.Style.Font = headerFont;
            colExprType.HeaderCell.Style.Font = headerFont;
            colVersion.HeaderCell.Style.Font = headerFont;
            colFinalScale.HeaderCell.Style.Font = headerFont;
            colExprRaw.HeaderCell.Style.Font = headerFont;
            colExprAlter.HeaderCell.Style.Font = headerFont;
            colResultValidity.HeaderCell.Style.Font = headerFont;
            colResultValue.HeaderCell.Style.Font = headerFont;

            // Read-only columns cannot be edited in place; the first six here are changed only
            // through their popups, and the result columns only by polling. Unique number,
            // version, final scale and both expression columns remain editable in the cell.
            colFlowType.ReadOnly = true;
            colVolumeDevice.ReadOnly = true;
            colVolumeFinal.ReadOnly = true;

            colIndex.ReadOnly = true;
            colValidity.ReadOnly = true;
            colDataType.ReadOnly = true;
            colExprType.ReadOnly = true;
            colResultValidity.ReadOnly = true;
            colResultValue.ReadOnly = true;

            colFlowType.DefaultCellStyle.ApplyStyle(styleEditable);
            colUniqueID.DefaultCellStyle.ApplyStyle(styleEditable);
            colVolumeDevice.DefaultCellStyle.ApplyStyle(styleEditable);
            colVolumeFinal.DefaultCellStyle.ApplyStyle(styleEditable);
            colValidity.DefaultCellStyle.ApplyStyle(styleEditable);
            colDataType.DefaultCellStyle.ApplyStyle(styleEditable);
            colExprType.DefaultCellStyle.ApplyStyle(styleEditable);
            colVersion.DefaultCellStyle.ApplyStyle(styleEditable);
            colFinalScale.DefaultCellStyle.ApplyStyle(styleEditable);
            colExprRaw.DefaultCellStyle.ApplyStyle(styleEditable);
            colExprAlter.DefaultCellStyle.ApplyStyle(styleEditable);
            colResultValidity.DefaultCellStyle.ApplyStyle(styleCalculated);
            colResultValue.DefaultCellStyle.ApplyStyle(styleCalculated);

            colUniqueID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colVersion.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colFinalScale.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colExprRaw.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colExprAlter.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colResultValidity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colResultValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // General format with at most ten significant digits; a value of 1/3 shows as
            // 0.3333333333.
            colFinalScale.DefaultCellStyle.Format = "G10";
            colResultValue.DefaultCellStyle.Format = "G10";

            // The checkbox starts checked, so polling of results begins as soon as the control
            // exists.
            timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Returns false when addressList equals the stored list element by element in the same
        /// order; a reordered list counts as new and is stored, and the caller gets true.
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

        /// <summary>
        /// With no argument the last assigned addresses are used; the retry path passes only the
        /// addresses that failed.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            List<string> temp = ipAddrApply ?? _lastIPAddress;

            lock (_syncObject)
            {
                // RunSynchronously executes the lambda on the calling thread before continuing, so
                // Apply is disabled before the write begins.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Enabled = true;
                })
                .RunSynchronously();

                // Builds the changes per device with GetChangesLambda and writes them with
                // SetLambda; the callback receives the elapsed time, the batch result and whether
                // anything changed.
                WatchableExA2300.ApplyChangesManually(
                    temp, GetChangesLambda, SetLambda, false,
                    delegate(TimeSpan ts, XBatchResult result, bool isChanged)
                    {
                        usBottom.Text = string.Format(
                            "Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                            ++_count, DateTime.Now, ts.TotalMilliseconds);

                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Enabled = false;

                        // With nothing changed, only the status line and buttons are updated; no
                        // read-back follows.
                        if (!isChanged)
                        {
                            return;
                        }

                        // Any failed address opens the retry panel; answering Yes runs ApplyMany
                        // again on just result.Fail, recursing for as long as failures are
                        // retried.
                        if (result.Fail.Count > 0)
                        {
                            FormPopupBox frm = new FormPopupBox();
                            frm.Ctrl = new PanelRetry { BatchResult = result };
                            frm.StartPosition = FormStartPosition.CenterParent;
                            if (frm.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                        }
                        else
                        {
                            // After a one-second pause the addresses this call targeted are read
                            // back and the grid rebuilt, which replaces the edited items with
                            // device values.
                            Thread.Sleep(1000);

                            WatchableExA2300.RefreshManually(temp, GetLambda,
                                (data, tts) => FillGridView(data));
                        }
                    });
            }
        }

        /// <summary>
        /// Reads configuration plus current results from every assigned address and rebuilds the
        /// whole grid; unsaved edits in row items are lost.
        /// </summary>
        public void RefreshMany()
        {
            // Completion callback: status line first, then the rebuild, and only then Refresh is
            // enabled again and the spinner hidden.
            Action<List<Wrapper<List<ItemA2300UserExpr>>>, TimeSpan> actionData =
                (data, ts) =>
                {
                    usBottom.Text = string.Format(
                        "Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                        ++_count, DateTime.Now, ts.TotalMilliseconds);

                    AResult.Try(() => FillGridView(data), true);

                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;
                };

            lock (_syncObject)
            {
                // Disables Refresh and shows the spinner on this thread before the read starts.
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                })
                .RunSynchronously();

                WatchableExA2300.RefreshManually(_lastIPAddress, GetLambda, actionData);
            }
        }

        /// <summary>
        /// Timer path: updates only the result columns of existing rows, so pending edits held in
        /// the row items survive.
        /// </summary>
        private void RefreshManyMeasurement()
        {
            Action<List<Wrapper<List<MeasuredUserExpr>>>, TimeSpan> actionData =
                (list, ts) =>
                {
                    try
                    {
                        // No data at all leaves the grid untouched, so an empty poll does not
                        // blank the results.
                        if (list == null || list.Count <= 0)
                        {
                            return;
                        }

                        foreach (DataGridViewRow row in dvSetup.Rows)
                        {
                            ItemA2300UserExpr item = row.Tag as ItemA2300UserExpr;
                            if (item != null)
                            {
                                // Rows are matched first by device address, then by expression
                                // index; a row whose device or index is absent gets null and its
                                // result cells are cleared.
                                Wrapper<List<MeasuredUserExpr>> wrap = list.FirstOrDefault(f => f.IPAddress == item.IPAddress);
                                MeasuredUserExpr data = wrap == null || wrap.Data == null
                                    ? null
                                    : wrap.Data.FirstOrDefault(f => f.Index == item.Index);

                                item.Result = data;
                                row.Cells[colResultValidity.Index].Value = data == null
                                    ? null
                                    : data.Validity.ToDisplayString();
                                row.Cells[colResultValue.Index].Value = data == null
                                    ? null
                                    : data.GetValue();
                            }
                        }
                    }
                    catch
                    {
                    }
                };

            lock (_syncObject)
            {
                WatchableExA2300.RefreshManually(_lastIPAddress, GetLambdaMeasurement, actionData);
            }
        }

        /// <summary>
        /// Reads measurements and configuration from one device and attaches to each configured
        /// item the measurement with the same Index, or null when none matches. The client is cast,
        /// so it must be an A2300Device.
        /// </summary>
        private List<ItemA2300UserExpr> GetLambda(ModbusTcpClient d)
        {
            A2300Device device = (A2300Device)d;

            List<MeasuredUserExpr> mdList = device.GetMeasuredUserExprList();
            List<ItemA2300UserExpr> configList = device.GetUserDefinedExpressionList();

            foreach (ItemA2300UserExpr ii in configList)
            {
                if (ii != null) ii.Result = mdList.FirstOrDefault(f => f.Index == ii.Index);
            }

            return configList;
        }

        private List<MeasuredUserExpr> GetLambdaMeasurement(ModbusTcpClient d)
        {
            A2300Device device = (A2300Device)d;

            return device.GetMeasuredUserExprList();
        }

        /// <summary>
        /// Compares the device's current configuration, read afresh, with the grid items of that
        /// device and returns the list of differences to write.
        /// </summary>
        private List<XChangesForA2300> GetChangesLambda(ModbusTcpClient d,
            List<IParseProvider> providers)
        {
            string ipAddr = d.IpEndpoint.ToAddressString();

            List<ItemA2300UserExpr> itemList = GetLambda(d);
            // Items read from the device carry no address yet; it is stamped here from the
            // endpoint, the same string used to pick the grid rows below.
            foreach (ItemA2300UserExpr ii in itemList) ii.IPAddress = ipAddr;

            List<ItemA2300UserExpr> newList = dvSetup.Rows.OfType<DataGridViewRow>()
                .Select(row => row.Tag).OfType<ItemA2300UserExpr>()
                .Where(f => f.IPAddress == ipAddr).ToList();

            // Distinct indexes of this device's rows in ascending order; the anonymous type
            // compares by value, so duplicates collapse.
            var indexList = newList.Select(f => new { f.Index }).Distinct()
                .OrderBy(f => f.Index).ToList();

            List<XChangesForA2300> c = new List<XChangesForA2300>();

            int dataIndex = 0;
            // Each index gets its own block of 1000 positions. With indexes 1, 2 and 5 all present
            // on the device, their changes start at 0, 1000 and 2000.
            const int fetchCount = 1000;
            foreach (var idx in indexList)
            {
                ItemA2300UserExpr oldItem = itemList.FirstOrDefault(f => f.Index == idx.Index);
                // An index the device no longer reports is skipped before dataIndex advances, so
                // the next index takes over its block.
                if (oldItem == null) continue;

                ItemA2300UserExpr newItem = newList.FirstOrDefault(f => f.Index == idx.Index);

                // Two-digit prefix for change names: index 3 gives "03", index 12 gives "12".
                string prefix = string.Format("{0:D2}", oldItem.Index);

                // The value selector returns each value unchanged; only properties the comparison
                // does not ignore produce change entries.
                List<XChangesForA2300> cs = WatchableExA2300.GetChangesBetween(
                    oldItem, newItem, null, prefix, dataIndex,
                    (config, propName, value) => value, IgnoreComparisonType.BrowsableAttribute)
                    .ToList();

                if (cs.Count > 0) c.AddRange(cs);

                dataIndex += fetchCount;
            }

            return c;
        }

        /// <summary>
        /// Writes every grid item belonging to this device, not only the changed ones, after both
        /// unlock calls.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            string ipAddr = d.IpEndpoint.ToAddressString();

            List<ItemA2300UserExpr> newList = dvSetup.Rows.OfType<DataGridViewRow>()
                .Select(row => row.Tag).OfType<ItemA2300UserExpr>()
                .Where(f => f.IPAddress == ipAddr).ToList();

            A2300Device device = (A2300Device)d;
            // Both unlocks come before the first write.
            device.UnlockControl();
            device.UnlockSetup();

            foreach (ItemA2300UserExpr item in newList)
            {
                device.SetUserDefinedExpression(item);
            }
        }

        /// <summary>
        /// Rebuilds all rows from fresh data: blocks ordered by address, rows within a block by
        /// Index, keeping the scroll position where possible.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ItemA2300UserExpr>>> data)
        {
            int firstId = dvSetup.FirstDisplayedScrollingRowIndex;

            dvSetup.Rows.Clear();

            foreach (Wrapper<List<ItemA2300UserExpr>> item in data.OrderBy(f => f.IPAddress, _comparer))
            {
                string ipAddr = item.IPAddress;
                // A device that returned no data adds no rows, so it vanishes from the grid until
                // the next successful read.
                if (item.Data == null) continue;

                foreach (ItemA2300UserExpr d in item.Data.OrderBy(f => f.Index))
                {
                    // Stamping the address here is what GetChangesLambda, SetLambda and the
                    // polling update match rows by.
                    d.IPAddress = ipAddr;

                    object[] objs = CreateValues(d);

                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(dvSetup);
                    row.SetValues(objs);
                    row.Resizable = DataGridViewTriState.False;
                    // The Tag keeps the item itself, so later edits change it directly and FillRow
                    // can redraw from it.
                    row.Tag = d;

                    row.MinimumHeight = 25;
                    dvSetup.Rows.Add(row);
                }
            }

            // Clamps the remembered row into range: -1 becomes 0, and with 30 rows a remembered 40
            // becomes 29.
            if (dvSetup.RowCount > 0)
            {
                if (firstId < 0) firstId = 0;
                else if (firstId > (dvSetup.RowCount - 1)) firstId = (dvSetup.RowCount - 1);
                dvSetup.ClearSelection();
                dvSetup.FirstDisplayedScrollingRowIndex = firstId;
                dvSetup.AutoResizeRows();
            }
        }

        /// <summary>
        /// Redraws one row from its item after any edit, which also replaces invalid typed text
        /// with the value the item kept.
        /// </summary>
        private static void FillRow(DataGridViewRow row)
        {
            ItemA2300UserExpr item = row.Tag as ItemA2300UserExpr;
            if (item == null) return;

            object[] objs = CreateValues(item);
            row.SetValues(objs);
        }

        private static object[] CreateValues(ItemA2300UserExpr item)
        {
            // WARNING:
            // Do not change the order of the column

            if (item.ExpressionType == UserExpressionType.Infix)
            {
                // Each value lands in the grid column at the same position in the designer's
                // Columns list, so the 15 entries must follow it exactly: IP address, index,
                // validity, data type, flow type, unique number, gather, integrate, expression
                // type, version, final scale, raw, formatted, result validity, result value.
                // The flow type goes in as text, as the volumes do: the grid cannot format an enum
                // value that has no name.
                return new object[]
                {
                    item.IPAddress,
                    item.Index,
                    item.Validity,
                    item.DataType,
                    item.FlowType.ToDisplayString(),
                    item.UniqueNumber,
                    item.VolumeGather.ToDisplayString(),
                    item.VolumeIntegrate.ToDisplayString(),
                    item.ExpressionType.ToDisplayString(),
                    item.Version,
                    null,
                    item.GetExpression_Raw(),
                    item.GetExpression_Alter(),

                    item.Result == null ? null : item.Result.Validity.ToDisplayString(),
                    item.Result == null ? null : item.Result.GetValue()
                };
            }
            else
            {
                // Only non-infix expressions show a final scale; infix rows get null in that
                // column, and dvSetup_CellBeginEdit blocks editing it there.
                return new object[]
                {
                    item.IPAddress,
                    item.Index,
                    item.Validity,
                    item.DataType,
                    item.FlowType.ToDisplayString(),
                    item.UniqueNumber,
                    item.VolumeGather.ToDisplayString(),
                    item.VolumeIntegrate.ToDisplayString(),
                    item.ExpressionType.ToDisplayString(),
                    item.Version,
                    item.GetFinalScale(),
                    item.GetExpression_Raw(),
                    item.GetExpression_Alter(),


                    item.Result == null ? null : item.Result.Validity.ToDisplayString(),
                    item.Result == null ? null : item.Result.GetValue()
                };
            }
        }

        /// <summary>
        /// The Refresh button re-reads everything and discards unsaved edits.
        /// </summary>
        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Writing needs both a confirmed warning and a passed password check; either refusal ends
        /// the click.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        /// <summary>
        /// Does nothing unless the parent is a Panel; otherwise it detaches and disposes the
        /// control under the lock.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                Panel parent = Parent as Panel;
                if (parent == null) return;

                parent.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// If the clicked cell is outside the selection, it becomes the only selected and current
        /// cell. If it is inside, the selection shrinks to the cells in the clicked column whose
        /// value is non-null and of the same runtime type. Selecting version and unique number
        /// cells together, then right-clicking a version cell, leaves only the version cells.
        /// </summary>
        private static void SelectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            DataGridViewCell cell = dv[columnIndex, rowIndex];
            bool containsCell = dv.SelectedCells.Contains(cell);

            if (!containsCell)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                DataGridViewSelectedCellCollection selectedCells = dv.SelectedCells;

                dv.ClearSelection();

                foreach (DataGridViewCell jj in selectedCells)
                {
                    jj.Selected = jj.Value != null && jj.ColumnIndex == columnIndex &&
                                  jj.Value.GetType() == cell.Value.GetType();
                }
            }
        }

        /// <summary>
        /// Narrows the selection, then opens the popup for the column with the clicked row's value
        /// as the starting choice and every row of the selection as targets. Other columns change
        /// only the selection.
        /// </summary>
        private void EditRow(DataGridView dv, int rowIndex, int columnIndex, Rectangle rect)
        {
            DataGridViewRow row = dv.Rows[rowIndex];

            ItemA2300UserExpr item = row.Tag as ItemA2300UserExpr;
            if (item == null) return;

            SelectRow(dv, rowIndex, columnIndex);

            // One entry per row, even when several of its cells remain selected.
            List<DataGridViewRow> rows = dv.SelectedCells.OfType<DataGridViewCell>()
                .Select(f => f.OwningRow)
                .Distinct()
                .ToList();

            if (columnIndex == colValidity.Index)
            {
                _menuValidity.InnerControl.Source = rows;
                _menuValidity.InnerControl.Value = item.Validity;
                _menuValidity.Show(rect);
            }
            else if (columnIndex == colDataType.Index)
            {
                _menuDataType.InnerControl.Source = rows;
                _menuDataType.InnerControl.Value = item.DataType;
                _menuDataType.Show(rect);
            }
            else if (columnIndex == colFlowType.Index)
            {
                _menuFlowType.InnerControl.Source = rows;
                _menuFlowType.InnerControl.Value = item.FlowType;
                _menuFlowType.Show(rect);
            }
            else if (columnIndex == colVolumeDevice.Index)
            {
                _menuVolumeIntegrate.InnerControl.Source = rows;
                _menuVolumeIntegrate.InnerControl.Value = item.VolumeIntegrate;
                _menuVolumeIntegrate.Show(rect);
            }
            else if (columnIndex == colVolumeFinal.Index)
            {
                _menuVolumeGather.InnerControl.Source = rows;
                _menuVolumeGather.InnerControl.Value = item.VolumeGather;
                _menuVolumeGather.Show(rect);
            }
            else if (columnIndex == colExprType.Index)
            {
                _menuExprType.InnerControl.Source = rows;
                _menuExprType.InnerControl.Value = item.ExpressionType;
                _menuExprType.Show(rect);
            }
        }

        /// <summary>
        /// Turns the committed text of the version, final scale or unique number cell into the
        /// item; for any other column nothing is parsed and the row is just redrawn from the item.
        /// </summary>
        private void ParseRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            DataGridViewRow row = dv.Rows[rowIndex];
            DataGridViewCell cell = dv.Rows[rowIndex].Cells[columnIndex];

            ItemA2300UserExpr item = row.Tag as ItemA2300UserExpr;
            if (item == null) return;

            string newText = cell.Value == null ? string.Empty : cell.Value.ToString();

            if (columnIndex == colVersion.Index)
            {
                int version;
                // Text that does not parse becomes 0, and the result is clamped to a byte: "300"
                // gives 255, "-5" gives 0, "abc" gives 0.
                if (!int.TryParse(newText, out version)) version = 0;
                if (version < 0) version = 0;
                if (version > 255) version = 255;

                item.Version = (byte)version;
            }
            else if (columnIndex == colFinalScale.Index)
            {
                item.SetFinalScale(newText);
            }
            else if (columnIndex == colUniqueID.Index)
            {
                int uniqueNumber;
                // Same clamping into the 16-bit range: "70000" gives 65535, "-1" gives 0.
                if (!int.TryParse(newText, out uniqueNumber)) uniqueNumber = 0;
                if (uniqueNumber < 0) uniqueNumber = 0;
                if (uniqueNumber > ushort.MaxValue) uniqueNumber = ushort.MaxValue;

                item.UniqueNumber = (ushort)uniqueNumber;
            }

            // Redrawing from the item shows the clamped value instead of the typed text.
            FillRow(row);

            // The row height is fitted again because the row's values were rewritten.
            dvSetup.AutoResizeRow(row.Index);
        }

        /// <summary>
        /// Each of these Closing handlers applies the choice only when the popup closed by an item
        /// click; any other close reason discards it.
        /// </summary>
        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewCell> source = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (DataGridViewCell cell in source)
            {
                // Every selected cell gets the value first, then goes through ParseRow as if it
                // had been typed.
                cell.Value = _menuSameValue.InnerControl.Value;
                ParseRow(cell.DataGridView, cell.RowIndex, cell.ColumnIndex);
            }
        }

        private void _menuValidity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewRow> source = _menuValidity.InnerControl.Source as List<DataGridViewRow>;
            if (source == null) return;

            foreach (DataGridViewRow row in source)
            {
                if (row == null) continue;

                ItemA2300UserExpr item = row.Tag as ItemA2300UserExpr;
                if (item == null) continue;

                item.Validity = _menuValidity.InnerControl.Value;

                FillRow(row);
            }
        }

        private void _menuDataType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewRow> source = _menuDataType.InnerControl.Source as List<DataGridViewRow>;
            if (source == null) return;

            foreach (DataGridViewRow row in source)
            {
                if (row == null) continue;

                ItemA2300UserExpr item = row.Tag as ItemA2300UserExpr;
                if (item == null) continue;

                UserExprDataType dataType = item.DataType;
                // Rows already of the chosen type are skipped.
                if (dataType == _menuDataType.InnerControl.Value) continue;

                // The scale is captured as text under the old type and written back under the new
                // one, so the number carries over into the new representation.
                string finalScale = item.GetFinalScale().ToString();

                item.DataType = _menuDataType.InnerControl.Value;
                item.SetFinalScale(finalScale);

                FillRow(row);
            }
        }

        private void _menuExprType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewRow> source = _menuExprType.InnerControl.Source as List<DataGridViewRow>;
            if (source == null) return;

            foreach (DataGridViewRow row in source)
            {
                if (row == null) continue;

                ItemA2300UserExpr item = row.Tag as ItemA2300UserExpr;
                if (item == null) continue;

                item.ExpressionType = _menuExprType.InnerControl.Value;

                FillRow(row);
            }
        }

        private void _menuFlowType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewRow> source = _menuFlowType.InnerControl.Source as List<DataGridViewRow>;
            if (source == null) return;

            foreach (DataGridViewRow row in source)
            {
                if (row == null) continue;

                ItemA2300UserExpr item = row.Tag as ItemA2300UserExpr;
                if (item == null) continue;

                item.FlowType = _menuFlowType.InnerControl.Value;

                FillRow(row);
            }
        }

        /// <summary>
        /// Equal volumes need no scaling, so the expression becomes plain infix. Unequal volumes
        /// switch to infix with final scale, DOUBLE64, and scale = gather ratio / integrate ratio;
        /// with ratios 1000 and 1 the scale is 1000.
        /// </summary>
        private void _menuVolumeIntegrate_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewRow> source = _menuVolumeIntegrate.InnerControl.Source as List<DataGridViewRow>;
            if (source == null) return;

            foreach (DataGridViewRow row in source)
            {
                if (row == null) continue;

                ItemA2300UserExpr item = row.Tag as ItemA2300UserExpr;
                if (item == null) continue;

                item.VolumeIntegrate = _menuVolumeIntegrate.InnerControl.Value;

                if (item.VolumeIntegrate == item.VolumeGather)
                {
                    item.ExpressionType = UserExpressionType.Infix;
                }
                else
                {
                    item.ExpressionType = UserExpressionType.InfixWithFinalScale;
                    item.DataType = UserExprDataType.DOUBLE64;

                    double finalScaleD = item.VolumeGather.ToUnitRatio() / item.VolumeIntegrate.ToUnitRatio();
                    // "R" formatting round-trips the double, so the text overload receives the
                    // exact value.
                    item.SetFinalScale(finalScaleD.ToString("R"));
                }

                FillRow(row);
            }
        }

        /// <summary>
        /// Mirror of the integrate handler with the same rule, but it passes the double to
        /// SetFinalScale directly.
        /// </summary>
        private void _menuVolumeGather_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewRow> source = _menuVolumeGather.InnerControl.Source as List<DataGridViewRow>;
            if (source == null) return;

            foreach (DataGridViewRow row in source)
            {
                if (row == null) continue;

                ItemA2300UserExpr item = row.Tag as ItemA2300UserExpr;
                if (item == null) continue;

                item.VolumeGather = _menuVolumeGather.InnerControl.Value;
                if (item.VolumeGather == item.VolumeIntegrate)
                {
                    item.ExpressionType = UserExpressionType.Infix;
                }
                else
                {
                    item.ExpressionType = UserExpressionType.InfixWithFinalScale;
                    item.DataType = UserExprDataType.DOUBLE64;

                    double finalScaleD = item.VolumeGather.ToUnitRatio() / item.VolumeIntegrate.ToUnitRatio();
                    item.SetFinalScale(finalScaleD);
                }

                FillRow(row);
            }
        }

        /// <summary>
        /// Cancels in-place editing of the final scale for infix rows, which show no scale.
        /// </summary>
        private void dvSetup_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dv = dvSetup;

            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;

            ItemA2300UserExpr item = dv.Rows[e.RowIndex].Tag as ItemA2300UserExpr;
            if (item != null && item.ExpressionType == UserExpressionType.Infix && e.ColumnIndex == colFinalScale.Index)
                e.Cancel = true;
        }

        /// <summary>
        /// Every committed cell edit goes through ParseRow, which handles the three numeric columns
        /// and redraws the row from its item.
        /// </summary>
        private void dvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dv = dvSetup;

            if (e.RowIndex < 0) return;

            ParseRow(dv, e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// Right-click on a cell or header uses the shared click handling.
        /// </summary>
        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;

            Common_CellMouseClick(e);
        }

        /// <summary>
        /// Left double-click goes the same way, so popup columns open with either gesture.
        /// </summary>
        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            Common_CellMouseClick(e);
        }

        /// <summary>
        /// Converts typed expression text to bytes. On success both expression cells are marked
        /// changed, because both are built from the same bytes, and ParsingApplied keeps the grid
        /// from parsing again. On failure the item keeps its old bytes, and the redraw after
        /// CellEndEdit puts the old text back.
        /// </summary>
        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            ItemA2300UserExpr item = dv.Rows[e.RowIndex].Tag as ItemA2300UserExpr;
            if (item == null) return;

            if (e.ColumnIndex == colExprRaw.Index)
            {
                string exprRaw = e.Value as string;

                byte[] bytesNew;
                if (ItemA2300UserExpr.TrySetExpression_Raw(exprRaw, out bytesNew))
                {
                    item.BytesExpression = bytesNew;

                    dv[colExprRaw.Index, e.RowIndex].Style.ApplyStyle(_styleChanged);
                    dv[colExprAlter.Index, e.RowIndex].Style.ApplyStyle(_styleChanged);

                    e.ParsingApplied = true;
                }
            }
            else if (e.ColumnIndex == colExprAlter.Index)
            {
                string exprAlter = e.Value as string;

                byte[] bytesNew;
                if (ItemA2300UserExpr.TrySetExpression_Alter(exprAlter, out bytesNew))
                {
                    item.BytesExpression = bytesNew;

                    dv[colExprRaw.Index, e.RowIndex].Style.ApplyStyle(_styleChanged);
                    dv[colExprAlter.Index, e.RowIndex].Style.ApplyStyle(_styleChanged);

                    e.ParsingApplied = true;
                }
            }
        }

        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The text box used while editing gets the empty menu in place of its standard
            // right-click menu.
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            // Header cells paint the background, then the custom header drawing, then the
            // remaining parts on top, so text and borders lie above the custom drawing.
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

                // Popup-edited columns get a combo marker when they hold a value, showing they
                // open a chooser.
                int[] targets = new[]
                {
                    colValidity.Index, colDataType.Index, colFlowType.Index,
                    colVolumeDevice.Index, colVolumeFinal.Index, colExprType.Index
                };
                if (!targets.Contains(e.ColumnIndex)) return;

                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null) return;

                ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }
        /// <summary>
        /// Expression columns are skipped because dvSetup_CellParsing marks them; other cells get
        /// the changed style when their inherited style Tag differs from that of _styleDefault.
        /// </summary>
        private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (e.ColumnIndex == colExprRaw.Index) return;
            if (e.ColumnIndex == colExprAlter.Index) return;
            if (!Equals(cell.InheritedStyle.Tag, _styleDefault.Tag))
                cell.Style.ApplyStyle(_styleChanged);
        }

        /// <summary>
        /// Space or F2 opens the popup for the current cell; modifiers are masked off, so Shift+F2
        /// counts too.
        /// </summary>
        private void dvSetup_KeyDown(object sender, KeyEventArgs e)
        {
            Keys[] targets = new[] { Keys.Space, Keys.F2 };

            if (!targets.Contains(e.KeyCode & Keys.KeyCode)) return;

            DataGridView dv = dvSetup;
            if (dv.CurrentCell == null) return;

            object value = dv.CurrentCell.Value;
            if (value == null) return;

            // The cell rectangle is converted to screen coordinates for placing the popup.
            Rectangle rect = dv.GetCellDisplayRectangle(dv.CurrentCell.ColumnIndex, dv.CurrentCell.RowIndex, true);
            Rectangle screen = dv.RectangleToScreen(rect);

            EditRow(dv, dv.CurrentCell.RowIndex, dv.CurrentCell.ColumnIndex, screen);
        }

        /// <summary>
        /// A header click selects the whole column. A cell click, unless the cell is editing or
        /// empty, either opens the same-value popup (right-click on version) or passes to EditRow.
        /// </summary>
        private void Common_CellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            DataGridView dv = dvSetup;

            if (e.ColumnIndex < 0) return;
            if (e.RowIndex < 0)
            {
                dv.ClearSelection();

                for (int i = 0; i < dv.RowCount; i++)
                {
                    dv[e.ColumnIndex, i].Selected = true;
                }
            }
            else
            {
                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.IsInEditMode) return;

                object value = dv[e.ColumnIndex, e.RowIndex].Value;
                if (value == null) return;

                // Cursor position minus the offset inside the cell gives the cell's screen corner:
                // cursor (500,300) with e.X=20, e.Y=5 gives (480,295).
                Rectangle rect = new Rectangle(
                    Cursor.Position.X - e.X,
                    Cursor.Position.Y - e.Y,
                    dv.Columns[e.ColumnIndex].Width,
                    dv.Rows[e.RowIndex].Height);

                bool handled = false;
                if (e.Button == MouseButtons.Right)
                {
                    if (e.ColumnIndex == colVersion.Index)
                    {
                        SelectRow(dv, e.RowIndex, e.ColumnIndex);

                        // Source is the whole narrowed selection of cells; Value and ValueTitle
                        // come from the clicked cell and its header.
                        _menuSameValue.InnerControl.Source = dv.SelectedCells.OfType<DataGridViewCell>()
                            .Distinct().ToList();
                        _menuSameValue.InnerControl.Value = dv[e.ColumnIndex, e.RowIndex].Value;
                        _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                        _menuSameValue.Show(rect);

                        handled = true;
                    }
                }

                if (!handled) EditRow(dv, e.RowIndex, e.ColumnIndex, rect);
            }
        }

        /// <summary>
        /// Unchecking stops the polling timer and checking starts it again; the results shown are
        /// kept.
        /// </summary>
        private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Every tick (1000 ms) updates only the results, leaving edits and cell styles in place.
        /// </summary>
        private void timUpdate_Tick(object sender, EventArgs e)
        {
            RefreshManyMeasurement();
        }
    }
}
