/*
 * Shows the smoke-density threshold and five analog-input thresholds for every subunit of a set of
 * A2300 devices, lets the user edit them, and writes them back. AssignMany stores the device
 * address list. RefreshMany reads each device through WatchableExA2300.RefreshManually, and
 * FillGridView rebuilds the bound list from the result. ApplyMany finds per-device differences
 * with GetChangesLambda and writes them with SetLambda. After that it either offers a retry of the
 * failed devices or re-reads every assigned device. The bound list _configs is the shared state:
 * grid edits land in it, and both change detection and writing select rows from it by IP address.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.A3700;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Wide
{
    [ToolboxItem(false)]
    public class ViewA2300SMSetup : UserControl, IPollable
    {
        /// <summary>
        /// Smoke-column converter, built with 110 and 9990. GetRange returns it for the cell
        /// tooltip and TryParse uses it for edits, but TryFormat never uses it, so smoke values are
        /// displayed as stored.
        /// </summary>
        private static ProviderUshort _convThr = new ProviderUshort(110, 9990);
        /// <summary>
        /// Shared by all five analog-threshold columns: TryParse uses it to parse edits, TryFormat
        /// to turn stored values into display text, and GetRange to supply the tooltip range.
        /// </summary>
        private static ProviderUshortLevel _convThrAnalog = new ProviderUshortLevel(1, 50, 0.1f, "F1");

        private DataGridViewCellStyle _styleDefault;
        private DataGridViewCellStyle _styleEditable;
        /// <summary>
        /// Applied to a single cell in dvSetup_CellValueChanged to mark it as edited; FillGridView
        /// reassigns the DataSource, which regenerates the rows, so these marks are not kept.
        /// </summary>
        private DataGridViewCellStyle _styleChanged;
        /// <summary>
        /// Orders rows by device address in FillGridView before they are ordered by SubunitID.
        /// </summary>
        private ComparerIPAddressWithPort _comparer;
        /// <summary>
        /// Grid data source; it is replaced, not cleared, on each fill, and it is the only place
        /// GetChangesLambda and SetLambda find the user's edited values.
        /// </summary>
        private BindingList<ConfigSM> _configs;
        /// <summary>
        /// Popup that copies one value into several selected cells; Common_CellMouseClick fills it
        /// and _menuSameValue_Closing consumes it.
        /// </summary>
        private ContextMenu<PopupSameValue> _menuSameValue;

        /// <summary>
        /// The setter also shows or hides the close button, which InitializeComponent creates
        /// hidden.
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
        /// Incremented on each finished refresh or apply so every status line carries a running
        /// number.
        /// </summary>
        private int _count = 0;
        private object _syncObject = new object();
        /// <summary>
        /// Devices that RefreshMany and ApplyMany contact by default; it is set only through
        /// AssignMany.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        private bool _isUserDisposable = false;

        /// <summary>
        /// Sets grid and column styles; the data binding itself waits for OnLoad.
        /// </summary>
        public ViewA2300SMSetup()
        {
            InitializeComponent();

            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;
            _comparer = new ComparerIPAddressWithPort();

            _MyExtensions.InitializeForDefault(dvSetup, DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;

            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // The six threshold headers are long texts in 70-pixel columns, so they get an 8-point
            // font.
            var smallFont = new Font(dvSetup.Font.FontFamily, 8);
            colSmoke.HeaderCell.Style.Font = smallFont;
            colAI1.HeaderCell.Style.Font = smallFont;
            colAI2.HeaderCell.Style.Font = smallFont;
            colAI3.HeaderCell.Style.Font = smallFont;
            colAI4.HeaderCell.Style.Font = smallFont;
            colAI5.HeaderCell.Style.Font = smallFont;

            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Only the threshold columns get the editable style; IP address and ID are read-only
            // columns in InitializeComponent.
            colSmoke.DefaultCellStyle.ApplyStyle(_styleEditable);
            colAI1.DefaultCellStyle.ApplyStyle(_styleEditable);
            colAI2.DefaultCellStyle.ApplyStyle(_styleEditable);
            colAI3.DefaultCellStyle.ApplyStyle(_styleEditable);
            colAI4.DefaultCellStyle.ApplyStyle(_styleEditable);
            colAI5.DefaultCellStyle.ApplyStyle(_styleEditable);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Property names come from lambdas, so a renamed ConfigSM property changes the bound
            // column with it.
            colSmoke.DataPropertyName = BizBinding.GetPropertyName<ConfigSM>(f => f.SmokeDensityThreshold);
            colAI1.DataPropertyName = BizBinding.GetPropertyName<ConfigSM>(f => f.AnalogInput1Threshold);
            colAI2.DataPropertyName = BizBinding.GetPropertyName<ConfigSM>(f => f.AnalogInput2Threshold);
            colAI3.DataPropertyName = BizBinding.GetPropertyName<ConfigSM>(f => f.AnalogInput3Threshold);
            colAI4.DataPropertyName = BizBinding.GetPropertyName<ConfigSM>(f => f.AnalogInput4Threshold);
            colAI5.DataPropertyName = BizBinding.GetPropertyName<ConfigSM>(f => f.AnalogInput5Threshold);
            colIPAddr.DataPropertyName = BizBinding.GetPropertyName<ConfigSM>(f => f.IPAddress);
            colSubunitID.DataPropertyName = BizBinding.GetPropertyName<ConfigSM>(f => f.SubunitID);

            // Stays empty until the first refresh, so an apply before any refresh finds no edited
            // rows for any device.
            _configs = new BindingList<ConfigSM>();
            dvSetup.DataSource = _configs;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // A range tooltip may still be showing when the handle goes away; it is hidden first.
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Keeps a copy of the list only when it differs from the stored one; SequenceEqual is
        /// order-sensitive, so ["a","b"] after ["b","a"] still replaces it. It returns true either
        /// way, and a null list throws inside SequenceEqual.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress))
                return true;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // Null means all assigned devices; the retry path passes only the devices that
                // failed.
                var ipAddressList = ipAddrApply ?? _lastIPAddress;

                // pre activity
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Enabled = true;
                })
                .RunSynchronously();

                // apply
                WatchableExA2300.ApplyChangesManually(
                    ipAddressList,
                    GetChangesLambda,
                    SetLambda,
                    false,
                    (ts, result, isChanged) =>
                    {
                        // Yields text such as "Apply | #3 | 14:05:09 | 812 ms": the counter, the
                        // clock time, and the elapsed milliseconds rounded to a whole number.
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Enabled = false;

                        // With nothing changed, only the buttons are restored: no retry popup and
                        // no re-read.
                        if (!isChanged)
                            return;

                        if (result.Fail.Count > 0)
                        {
                            // retry failed ones
                            var popup = new FormPopupBox()
                            {
                                Ctrl = new PanelRetry() { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent,
                            };

                            // On Yes, only the failed addresses go through ApplyMany again, and
                            // with them the same change detection and the same callback.
                            if (popup.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                        }
                        else
                        {
                            // refresh all
                            Thread.Sleep(1000);

                            // Re-reads every assigned device, not only the subset passed to
                            // ApplyMany, and the result replaces the grid, including any edits
                            // made meanwhile.
                            WatchableExA2300.RefreshManually(_lastIPAddress, GetLambda, (data, tts) => FillGridView(data));
                        }
                    }
                );
            }
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                // pre activity
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                })
                .RunSynchronously();

                // refresh
                WatchableExA2300.RefreshManually(_lastIPAddress, GetLambda,
                    (data, ts) =>
                    {
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        // The status line is set before the fill, and the buttons are restored
                        // only after the call through AResult.Try.
                        AResult.Try(() => FillGridView(data));

                        // post activity
                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    }
                );
            }
        }

        /// <summary>
        /// Shared by refresh and change detection; a client that is not an A2300Device throws
        /// InvalidCastException.
        /// </summary>
        private List<ConfigSM> GetLambda(ModbusTcpClient d)
        {
            var dev = (A2300Device)d;
            return dev.GetConfigSMList();
        }

        private List<XChangesForA2300> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            // The endpoint string is the key that ties device rows to grid rows, so it must match
            // how FillGridView tagged them.
            var ipAddr = d.IpEndpoint.ToAddressString();

            List<ConfigSM> configs_origin = GetLambda(d);
            // Tags the freshly read rows with the same address the grid rows carry, so both sides
            // of the comparison agree.
            foreach (var item in configs_origin)
                item.IPAddress = ipAddr;

            List<ConfigSM> configs_changed = _configs
                .Where(f => f.IPAddress == ipAddr)
                .OfType<ConfigSM>()
                .Where(f => f != null).ToList();

            // Joins the subunit IDs from both sides; Distinct on anonymous types compares by
            // value. For example, device IDs {1,2} and grid IDs {2,3} give [1,2,3], and a subunit
            // found on one side only gets null for the other in os or cs.
            var idxs = configs_origin
                .Select(f => new { SubunitID = f.SubunitID })
                .Concat(configs_changed.Select(f => new { SubunitID = f.SubunitID }))
                .Distinct()
                .OrderBy(f => f.SubunitID)
                .ToList();

            // Passes analog thresholds through TryFormat, so they are compared as display values;
            // other properties pass through unchanged.
            WatchableExA2300.OnParseDelegate<ConfigSM> conv = delegate (ConfigSM config, string propName, object ssrc)
            {
                object dest;
                return TryFormat(config, propName, ssrc, out dest) ? dest : ssrc;
            };

            List<XChangesForA2300> uvs = new List<XChangesForA2300>();

            // Each subunit in idxs order gets a base 1000 above the previous one (0, 1000, 2000,
            // ...), which is passed to GetChangesBetween. The base advances even when a subunit
            // yields no changes, so it depends only on the subunit's position.
            int t1 = 0;
            const int IDX_OFFSET = 1000;

            foreach (var idx in idxs)
            {
                var idxNow = idx;
                ConfigSM os = configs_origin.Where(f => f.SubunitID == idxNow.SubunitID).FirstOrDefault();
                ConfigSM cs = configs_changed.Where(f => f.SubunitID == idxNow.SubunitID).FirstOrDefault();

                // get
                var xs = WatchableExA2300
                    .GetChangesBetween(os, cs, idxNow.SubunitID, null, t1, conv, IgnoreComparisonType.BrowsableAttribute)
                    .ToList();

                // add
                if (xs.Count > 0)
                    uvs.AddRange(xs);

                t1 += IDX_OFFSET;
            }

            return uvs;
        }

        /// <summary>
        /// Writes every grid row for this device, not only the changed ones, after unlocking
        /// control and setup in that order.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var ipAddr = d.IpEndpoint.ToAddressString();
            var configSMList = _configs.Where(f => f.IPAddress == ipAddr).ToList();

            var dev = (A2300Device)d;
            dev.UnlockControl();
            dev.UnlockSetup();

            foreach (var config in configSMList)
            {
                dev.SetConfigSM(config.SubunitID, config);
            }
        }

        private void FillGridView(List<Wrapper<List<ConfigSM>>> data)
        {
            foreach (var dev in data)
            {
                foreach (var item in dev.Data)
                    item.IPAddress = dev.IPAddress;
            }

            // fill
            var configList = data.SelectMany(f => f.Data)
                .Where(f => f != null)
                .OrderBy(f => f.IPAddress, _comparer)
                .ThenBy(f => f.SubunitID)
                .ToList();

            // A new list replaces the old one, so unapplied edits are discarded.
            _configs = new BindingList<ConfigSM>(configList);
            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Applying needs both the warning confirmation and a password check; Refresh needs
        /// neither.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning() == DialogResult.Yes)
                if (UserAuthority.CheckPassword() == DialogResult.OK)
                    ApplyMany();
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                // Removes and disposes itself only when hosted directly in a Panel; in any other
                // parent the click does nothing.
                var pnl = Parent as Panel;
                if (pnl == null)
                    return;

                pnl.Controls.Remove(this);
                Dispose();
            }
        }

        private void dvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Shows a range tooltip only when exactly one editable threshold cell is selected; every
        /// early return reaches the finally block, which hides any earlier tooltip.
        /// </summary>
        private void dvSetup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            bool defaultTooltip = true;

            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                if (dv.SelectedCells.Count != 1)
                    return;

                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly)
                    return;

                var config = cell.OwningRow.DataBoundItem as ConfigSM;
                if (config == null)
                    return;

                IParseProviderRange range = GetRange(config, cell.OwningColumn.DataPropertyName);
                if (range == null)
                    return;

                // show
                defaultTooltip = false;

                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The rectangle is relative to the grid, while the tooltip is placed relative to
                // panel1, so it is shifted by the grid's position inside that panel.
                rect.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(panel1, rect, range);
            }
            finally
            {
                if (defaultTooltip)
                    BizBinding.HideToolTip();
            }
        }

        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigSM;
            if (config == null)
                return;

            object dest;
            // Only analog columns get formatted; for the others TryFormat returns false with the
            // value unchanged, so the grid formats them itself.
            var applied = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.FormattingApplied = applied;
        }

        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // A right-click may open the same-value popup for the selected cells of one column.
            Common_CellMouseClick(dv, e, false);
        }

        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // For editable columns Common_CellMouseClick returns right after reselecting, so a
            // double-click opens no popup.
            Common_CellMouseClick(dv, e, true);
        }

        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            if (e.RowIndex < 0)
            {
                // Header cells: the background is drawn first, the custom header over it, then
                // every other part without the background, so the custom header stays visible.
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);

                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);

                // skip background
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
            else
            {
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null)
                    return;

                // Body cells holding an enum value get a combo marker over the normal painting.
                if (cell.Value.GetType().IsEnum)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
            }
        }

        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigSM;
            if (config == null)
                return;

            object dest;
            // Parses the smoke and analog columns into stored values; other columns keep the text
            // and parsing is left to the grid.
            var applied = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.ParsingApplied = applied;
        }

        private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            // Colors only this cell; rows and columns keep their styles.
            cell.Style.ApplyStyle(_styleChanged);
        }

        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Replaces the editing control's own context menu with the empty strip.
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Copies the value only when a menu item was clicked; dismissing the popup in any
            // other way changes nothing.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var cells = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null)
                return;

            foreach (var cell in cells)
            {
                if (cell.ReadOnly)
                    continue;

                var config = cell.OwningRow.DataBoundItem as ConfigSM;
                if (config == null)
                    continue;

                object dest;
                // TryParse's result is ignored, so in a column it does not know, the popup's value
                // is assigned unchanged.
                TryParse(config, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out dest);
                cell.Value = dest;
            }
        }

        /// <summary>
        /// Skips cells in edit mode, cells with a null value, and read-only cells without an enum
        /// value. The rectangle is the cell's screen area: mouse position minus the in-cell offset,
        /// sized by column width and row height.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode)
                return;

            if (cell.Value == null ||
                !cell.Value.GetType().IsEnum && cell.ReadOnly)
                return;

            var rowRectNow = new Rectangle(
                Control.MousePosition.X - e.X,
                Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            // Reselection runs before SelectedCells is read, so the popup's target list holds only
            // cells from the clicked column.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var selectedCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick)
                    return;

                _menuSameValue.InnerControl.Source = selectedCells;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(rowRectNow);
            }
        }

        /// <summary>
        /// If the clicked cell was not selected, it becomes the only selected cell and the current
        /// cell. Otherwise only the selected cells in its column stay selected; for example, with
        /// AI1 and AI2 cells selected, clicking an AI1 cell keeps just the AI1 ones.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            var cell = dv[columnIndex, rowIndex];

            var exists = dv.SelectedCells.Contains(cell);
            if (!exists)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var prevSelection = dv.SelectedCells;
                dv.ClearSelection();

                foreach (DataGridViewCell item in prevSelection)
                    item.Selected = item.ColumnIndex == columnIndex;
            }
        }

        /// <summary>
        /// Returns true for the smoke and the five analog columns; for any other name it returns
        /// false and dest is src.
        /// </summary>
        private static bool TryParse(ConfigSM config, string propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<ConfigSM>(f => f.SmokeDensityThreshold))
            {
                dest = _convThr.ParseHandler(src);
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigSM>(f => f.AnalogInput1Threshold) ||
                propName == BizBinding.GetPropertyName<ConfigSM>(f => f.AnalogInput2Threshold) ||
                propName == BizBinding.GetPropertyName<ConfigSM>(f => f.AnalogInput3Threshold) ||
                propName == BizBinding.GetPropertyName<ConfigSM>(f => f.AnalogInput4Threshold) ||
                propName == BizBinding.GetPropertyName<ConfigSM>(f => f.AnalogInput5Threshold))
            {
                dest = _convThrAnalog.ParseHandler(src);
                return true;
            }
            else
            {
                dest = src;
                return false;
            }
        }

        /// <summary>
        /// Only the five analog columns are formatted; smoke and the read-only columns return false
        /// with dest equal to src.
        /// </summary>
        private static bool TryFormat(ConfigSM config, string propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<ConfigSM>(f => f.AnalogInput1Threshold) ||
                propName == BizBinding.GetPropertyName<ConfigSM>(f => f.AnalogInput2Threshold) ||
                propName == BizBinding.GetPropertyName<ConfigSM>(f => f.AnalogInput3Threshold) ||
                propName == BizBinding.GetPropertyName<ConfigSM>(f => f.AnalogInput4Threshold) ||
                propName == BizBinding.GetPropertyName<ConfigSM>(f => f.AnalogInput5Threshold))
            {
                dest = _convThrAnalog.FormatHandler(src);
                return true;
            }
            else
            {
                dest = src;
                return false;
            }
        }

        /// <summary>
        /// Null for the IP address and ID columns, which makes dvSetup_CellEnter show no tooltip.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigSM config, string propName)
        {
            if (propName == BizBinding.GetPropertyName<ConfigSM>(f => f.SmokeDensityThreshold))
            {
                return _convThr;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigSM>(f => f.AnalogInput1Threshold) ||
                propName == BizBinding.GetPropertyName<ConfigSM>(f => f.AnalogInput2Threshold) ||
                propName == BizBinding.GetPropertyName<ConfigSM>(f => f.AnalogInput3Threshold) ||
                propName == BizBinding.GetPropertyName<ConfigSM>(f => f.AnalogInput4Threshold) ||
                propName == BizBinding.GetPropertyName<ConfigSM>(f => f.AnalogInput5Threshold))
            {
                return _convThrAnalog;
            }
            else
                return null;
        }

        #region Component Designer generated code

        private IContainer components = null;

        private DataGridView dvSetup;
        private ContextMenuStrip cmsEmpty;
        private Panel panel1;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colSubunitID;
        private DataGridViewTextBoxColumn colSmoke;
        private DataGridViewTextBoxColumn colAI1;
        private DataGridViewTextBoxColumn colAI2;
        private DataGridViewTextBoxColumn colAI3;
        private DataGridViewTextBoxColumn colAI4;
        private DataGridViewTextBoxColumn colAI5;
        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserSideDock usRight;
        private UserPanelTrail pBottom;
        private UserLabelUnderline usBottom;
        private UserButtonTrail usApply;
        private UserButtonTrail usReset;
        private UserLoading userLoading;
        private UserMenuTitle usTop;

        /// <summary>
        /// Disposes the designer container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid inside panel1, whose one-pixel padding forms a border. The grid uses
        /// cell selection and allows no added or deleted rows. IP address and ID are read-only, and
        /// no column can be sorted or resized. This method also wires every grid, button and close
        /// handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            dvSetup = new DataGridView();
            colIPAddr = new DataGridViewTextBoxColumn();
            colSubunitID = new DataGridViewTextBoxColumn();
            colSmoke = new DataGridViewTextBoxColumn();
            colAI1 = new DataGridViewTextBoxColumn();
            colAI2 = new DataGridViewTextBoxColumn();
            colAI3 = new DataGridViewTextBoxColumn();
            colAI4 = new DataGridViewTextBoxColumn();
            colAI5 = new DataGridViewTextBoxColumn();
            cmsEmpty = new ContextMenuStrip(components);
            panel1 = new Panel();
            usLeft = new UserSideDock();
            ubClose = new UserButtonExit();
            usRight = new UserSideDock();
            pBottom = new UserPanelTrail();
            usBottom = new UserLabelUnderline();
            usApply = new UserButtonTrail();
            usReset = new UserButtonTrail();
            userLoading = new UserLoading();
            usTop = new UserMenuTitle();
            ((ISupportInitialize)dvSetup).BeginInit();
            panel1.SuspendLayout();
            pBottom.SuspendLayout();
            SuspendLayout();

            // dvSetup
            dvSetup.AllowUserToAddRows = false;
            dvSetup.AllowUserToDeleteRows = false;
            dvSetup.BackgroundColor = SystemColors.Window;
            dvSetup.BorderStyle = BorderStyle.None;
            dvSetup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dvSetup.Columns.AddRange(new DataGridViewColumn[] { colIPAddr, colSubunitID, colSmoke, colAI1, colAI2, colAI3, colAI4, colAI5 });
            dvSetup.Dock = DockStyle.Fill;
            dvSetup.Location = new Point(1, 1);
            dvSetup.Name = "dvSetup";
            dvSetup.RowHeadersVisible = false;
            dvSetup.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvSetup.RowTemplate.Height = 25;
            dvSetup.RowTemplate.Resizable = DataGridViewTriState.False;
            dvSetup.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dvSetup.Size = new Size(577, 506);
            dvSetup.TabIndex = 0;
            dvSetup.TabStop = false;
            dvSetup.CellEndEdit += dvSetup_CellEndEdit;
            dvSetup.CellEnter += dvSetup_CellEnter;
            dvSetup.CellFormatting += dvSetup_CellFormatting;
            dvSetup.CellMouseClick += dvSetup_CellMouseClick;
            dvSetup.CellMouseDoubleClick += dvSetup_CellMouseDoubleClick;
            dvSetup.CellPainting += dvSetup_CellPainting;
            dvSetup.CellParsing += dvSetup_CellParsing;
            dvSetup.CellValueChanged += dvSetup_CellValueChanged;
            dvSetup.EditingControlShowing += dvSetup_EditingControlShowing;

            // colIPAddr
            colIPAddr.HeaderText = "IP address";
            colIPAddr.Name = "colIPAddr";
            colIPAddr.ReadOnly = true;
            colIPAddr.Resizable = DataGridViewTriState.False;
            colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            colIPAddr.Width = 105;

            // colSubunitID
            colSubunitID.HeaderText = "ID";
            colSubunitID.Name = "colSubunitID";
            colSubunitID.ReadOnly = true;
            colSubunitID.Resizable = DataGridViewTriState.False;
            colSubunitID.SortMode = DataGridViewColumnSortMode.NotSortable;
            colSubunitID.Width = 35;

            // colSmoke
            colSmoke.HeaderText = "Smoke Density Threshold";
            colSmoke.Name = "colSmoke";
            colSmoke.Resizable = DataGridViewTriState.False;
            colSmoke.SortMode = DataGridViewColumnSortMode.NotSortable;
            colSmoke.Width = 70;

            // colAI1
            colAI1.HeaderText = "Analog Input 1 Threshold";
            colAI1.Name = "colAI1";
            colAI1.Resizable = DataGridViewTriState.False;
            colAI1.SortMode = DataGridViewColumnSortMode.NotSortable;
            colAI1.Width = 70;

            // colAI2
            colAI2.HeaderText = "Analog Input 2 Threshold";
            colAI2.Name = "colAI2";
            colAI2.Resizable = DataGridViewTriState.False;
            colAI2.SortMode = DataGridViewColumnSortMode.NotSortable;
            colAI2.Width = 70;

            // colAI3
            colAI3.HeaderText = "Analog Input 3 Threshold";
            colAI3.Name = "colAI3";
            colAI3.Resizable = DataGridViewTriState.False;
            colAI3.SortMode = DataGridViewColumnSortMode.NotSortable;
            colAI3.Width = 70;

            // colAI4
            colAI4.HeaderText = "Analog Input 4 Threshold";
            colAI4.Name = "colAI4";
            colAI4.Resizable = DataGridViewTriState.False;
            colAI4.SortMode = DataGridViewColumnSortMode.NotSortable;
            colAI4.Width = 70;

            // colAI5
            colAI5.HeaderText = "Analog Input 5 Threshold";
            colAI5.Name = "colAI5";
            colAI5.Resizable = DataGridViewTriState.False;
            colAI5.SortMode = DataGridViewColumnSortMode.NotSortable;
            colAI5.Width = 70;

            // cmsEmpty
            cmsEmpty.Name = "cmsEmpty";
            cmsEmpty.Size = new Size(61, 4);

            // panel1
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.BackColor = SystemColors.AppWorkspace;
            panel1.Controls.Add(dvSetup);
            panel1.Location = new Point(13, 34);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(1);
            panel1.Size = new Size(579, 508);
            panel1.TabIndex = 4;

            // usLeft
            usLeft.Dock = DockStyle.Left;
            usLeft.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
            usLeft.Location = new Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new Size(10, 528);
            usLeft.TabIndex = 2;

            // ubClose
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.White;
            ubClose.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(586, 5);
            ubClose.Margin = new Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += ubClose_Click;

            // usRight
            usRight.Dock = DockStyle.Right;
            usRight.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
            usRight.Location = new Point(595, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new Size(10, 528);
            usRight.TabIndex = 3;

            // pBottom
            pBottom.Controls.Add(usBottom);
            pBottom.Controls.Add(usApply);
            pBottom.Controls.Add(usReset);
            pBottom.Controls.Add(userLoading);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 552);
            pBottom.Margin = new Padding(3, 7, 3, 3);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(605, 48);
            pBottom.TabIndex = 5;

            // usBottom
            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new Font("Segoe UI", 8f);
            usBottom.ForeColor = Color.White;
            usBottom.Location = new Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-1, 1);
            usBottom.Size = new Size(581, 15);
            usBottom.TabIndex = 3;

            // usApply
            usApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            usApply.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            usApply.ForeColor = Color.FromArgb(255, 255, 255);
            usApply.Image = null;
            usApply.ImagePadding = new Padding(0);
            usApply.Location = new Point(527, 7);
            usApply.Name = "usApply";
            usApply.Size = new Size(65, 22);
            usApply.TabIndex = 0;
            usApply.Text = "Apply";
            usApply.Click += usApply_Click;

            // usReset
            usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            usReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            usReset.ForeColor = Color.FromArgb(255, 255, 255);
            usReset.Image = null;
            usReset.ImagePadding = new Padding(0);
            usReset.Location = new Point(456, 7);
            usReset.Name = "usReset";
            usReset.Size = new Size(65, 22);
            usReset.TabIndex = 1;
            usReset.Text = "Refresh";
            usReset.Click += usReset_Click;

            // userLoading
            userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(428, 7);
            userLoading.Margin = new Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 2;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;

            // usTop
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 7);
            usTop.MaximumRatio = 0.95f;
            usTop.Name = "usTop";
            usTop.Offset = new Point(8, 0);
            usTop.Size = new Size(605, 24);
            usTop.TabIndex = 0;
            usTop.Text = "SM Setup";

            // ViewA2300SMSetup
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(usLeft);
            Controls.Add(ubClose);
            Controls.Add(usRight);
            Controls.Add(pBottom);
            Controls.Add(usTop);
            Controls.Add(panel1);
            Font = new Font("Segoe UI", 9f);
            Name = "ViewA2300SMSetup";
            Size = new Size(605, 600);
            ((ISupportInitialize)dvSetup).EndInit();
            panel1.ResumeLayout(false);
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
