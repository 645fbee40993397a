/*
 * A WinForms panel that shows and edits the name, location and description of CM modules across a
 * list of A2500 devices over Modbus TCP. RefreshMany reads each stored address through GetLambda
 * and rebuilds the grid in FillSpread. ApplyMany hands GetChangesLambda and SetLambda to
 * WatchableEx, which diff the grid rows against a fresh device read and write back only the
 * changed records. It then offers a retry of failed addresses or reloads the grid. Right-click and
 * Delete edit several selected cells at once, and _syncObject guards swapping the bound list and
 * closing the panel.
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
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.A2500.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Module
{
    /// <summary>
    /// Kept out of the designer toolbox. Each grid row is a UnitCmSystemSetupWatch for one module
    /// of one device, keyed by IP address plus module ID.
    /// </summary>
    [ToolboxItem(false)]
    public class UnitCmSystemSetupTable
         : UserControl, IPollable
    {
        /// <summary>
        /// Shared counter for both Apply and Refresh completions, so the status line shows one
        /// rising sequence number across both actions.
        /// </summary>
        int _count;
        /// <summary>
        /// Device addresses this panel works on, replaced as a whole by AssignMany.
        /// </summary>
        List<string> _ipList;
        /// <summary>
        /// The grid's data source; FillSpread swaps in a new list on each refresh, and both lambdas
        /// of ApplyMany read whatever list is current.
        /// </summary>
        BindingList<UnitCmSystemSetupWatch> _configs;
        ComparerIPAddress _comparer;
        bool _isUserDisposable;
        /// <summary>
        /// Lock shared by ApplyMany, RefreshMany, FillSpread and ubClose_Click, so the list swap
        /// and the removal of the panel don't interleave with starting a batch.
        /// </summary>
        object _syncObject = new object();
        ContextMenu<PopupEnableState> _cmPageSelection;
        ContextMenu<PopupDitto> _cmDitto;

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // Also shows or hides the close button, which the designer starts hidden.
            set
            {
                _isUserDisposable = value;
                this.ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Initialisation order matters: the designer must create dvMain and its columns before
        /// InitializeBindings binds them.
        /// </summary>
        public UnitCmSystemSetupTable()
        {
            this._ipList = new List<string>();
            this._configs = new BindingList<UnitCmSystemSetupWatch>();
            this._comparer = new ComparerIPAddress();

            InitializeComponent();
            InitializeBindings();
            InitializePopups();
        }

        /// <summary>
        /// Any range tooltip still on screen is hidden before the handle goes away.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Stores a copy of addressList, so later changes to the caller's list don't reach this
        /// panel; it returns true in every case.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            this._ipList = addressList.ToList();
            return true;
        }

        /// <summary>
        /// With no argument every stored address is applied; a retry passes just the failed ones.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            Action lambda1 = () =>
            {
                this.usApply.Enabled = false;
                this.userLoading.Visible = true;
            };
            // Completion callback: updates the status line, re-enables Apply, and only when
            // something was written checks for failures.
            OnCompleteApply lambda2 = (ts, result, isChanged) =>
            {
                this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                    ++_count, DateTime.Now, ts.TotalMilliseconds);
                this.usApply.Enabled = true;
                this.userLoading.Visible = false;
                if (!isChanged) return;

                if (result.Fail.Count > 0)
                {
                    var ctrl = new A3700.PanelRetry { BatchResult = result };
                    var form = new FormPopupBox();
                    form.Ctrl = ctrl;
                    form.StartPosition = FormStartPosition.CenterParent;

                    // Yes re-enters ApplyMany with only result.Fail, which can recurse for as long
                    // as failures remain and the user keeps choosing retry; any other answer
                    // reloads the grid.
                    if (form.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyMany(result.Fail);
                    }
                    else
                    {
                        RefreshMany();
                    }
                }
                else
                {
                    RefreshMany();
                }
            };

            // Works on a copy, so changes to _ipList don't affect a batch already running.
            List<string> ipList = (ipAddrApply ?? _ipList).ToList();
            // True when the batch covers only part of the stored addresses, e.g. stored {A,B,C}
            // with a retry of {B} gives true, while a plain ApplyMany() gives false.
            bool isException = _ipList.Except(ipList).Any();
            lock (this._syncObject)
            {
                // RunSynchronously runs the UI lambda before the batch starts, so Apply is already
                // disabled and the spinner showing.
                new Task(lambda1).RunSynchronously();
                WatchableEx.ApplyChangesManually(ipList,
                    GetChangesLambda, SetLambda, isException, lambda2);
            }
        }

        public void RefreshMany()
        {
            Action lambda1 = () =>
            {
                this.usReset.Enabled = false;
                this.userLoading.Visible = true;
            };
            // Completion callback: each entry in data is one device's result; FillSpread rebuilds
            // the grid from them and then Refresh is re-enabled.
            OnComplete<Wrapper<List<StuffUnitCmSystemSetup>>> lambda2 =
                (ts, data) =>
            {
                // Produces text such as "Refresh | #3 | 14:05:09 | 120 ms", with the number from
                // the counter Apply also uses.
                this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                    ++_count, DateTime.Now, ts.TotalMilliseconds);
                AResult.Try(
                    () => System.Windows.Forms.Application.DoEvents(), false);
                AResult.Try(() => FillSpread(data), true);
                this.usReset.Enabled = true;
                this.userLoading.Visible = false;
            };

            // Snapshot of the addresses, taken outside the lock.
            List<string> ipList = new List<string>(this._ipList);
            lock (this._syncObject)
            {
                new Task(lambda1).RunSynchronously();
                WatchableEx.RefreshManually(ipList, GetLambda,
                    CancellationToken.None, lambda2);
            }
        }

        /// <summary>
        /// Binds the six designer columns to watch properties and decides which of them can be
        /// edited.
        /// </summary>
        void InitializeBindings()
        {
            _ExtensionsView.InitializeSpreadForSetup(this.dvMain);
            BizBinding.AddEventCellFormatting_XObject(this.dvMain);
            BizBinding.AddEventCellParsing_XObject(this.dvMain);

            this.dvMain.AutoGenerateColumns = false;
            this.dvMain.DataSource = this._configs;
            this.dvMain.DefaultCellStyle.ApplyStyle(ViewConstant.StyleDefault);
            this.dvMain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dvMain.RowTemplate.MinimumHeight = 23;

            this.colIPAddr.DataPropertyName = nameof(UnitCmSystemSetupWatch.IPAddress);
            this.colModuleID.DataPropertyName = nameof(UnitCmSystemSetupWatch.ModuleID);
            this.colModel.DataPropertyName = nameof(UnitCmSystemSetupWatch.ModuleType);
            this.colName.DataPropertyName = nameof(UnitCmSystemSetupWatch.Name);
            this.colLocation.DataPropertyName = nameof(UnitCmSystemSetupWatch.Location);
            this.colDescription.DataPropertyName = nameof(UnitCmSystemSetupWatch.Description);

            // A regular 9-point font in the grid's own family.
            var fontBold = new Font(this.dvMain.Font.FontFamily, 9f);
            var nReadOnly = new[] { this.colIPAddr, this.colModuleID, this.colModel };
            var rightAlign = new[] { this.colName, this.colLocation, this.colDescription };
            foreach (DataGridViewColumn column in this.dvMain.Columns)
            {
                // Every column starts read-only. IP, ID and model only get the font and stay that
                // way; the three text columns below are then made editable, right-aligned and
                // wrapped.
                column.ReadOnly = true;
                if (nReadOnly.Contains(column))
                {
                    column.DefaultCellStyle.Font = fontBold;
                    continue;
                }

                column.DefaultCellStyle.ApplyStyle(ViewConstant.StyleEditable);
                if (rightAlign.Contains(column))
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    column.DefaultCellStyle.Font = fontBold;
                    column.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Builds the two popups. Each applies its value to the cells stored in its Source only
        /// when the user picked an item; any other close reason leaves the cells alone.
        /// </summary>
        void InitializePopups()
        {
            this._cmPageSelection = new ContextMenu<PopupEnableState>();
            this._cmPageSelection.Closing += (ss, ee) =>
            {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

                var gridCells = _cmPageSelection.InnerControl.Source
                    as List<DataGridViewCell>;
                if (gridCells == null) return;

                foreach (var gridCell in gridCells)
                {
                    // Writes the popup value straight into the cell's XObject without parsing,
                    // then repaints each affected column once.
                    var value = gridCell.Value as XObject;
                    if (value != null)
                        value.Parameter = _cmPageSelection.InnerControl.Value;
                }

                var gridColumns = gridCells
                    .Select(f => f.OwningColumn).Distinct().ToList();
                foreach (var gridColumn in gridColumns)
                    gridColumn.DataGridView.InvalidateColumn(gridColumn.Index);
            };

            this._cmDitto = new ContextMenu<PopupDitto>();
            // Ditto: copies one value typed in the popup to every editable selected cell.
            this._cmDitto.Closing += (ss, ee) =>
            {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

                var cells = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (cells == null) return;

                foreach (var cell in cells)
                {
                    if (cell.ReadOnly) continue;

                    var value = cell.Value as XObject;
                    if (value == null)
                        continue;

                    if (value.Converter != null)
                    {
                        // The text goes through the cell's own converter, and the result is kept
                        // only if its runtime type equals the current parameter's. For example, a
                        // parse that returns a different type, or null, leaves the cell unchanged.
                        var parse = value.Converter
                            .ParseHandler(_cmDitto.InnerControl.Value);
                        if (parse != null &&
                            parse.GetType() == value.Parameter.GetType())
                            value.Parameter = parse;
                    }

                    // Assigning the cell value again sends the change through the grid; the
                    // distinct rows are then repainted.
                    cell.Value = value;
                }

                var gridRows = cells
                    .Select(f => f.OwningRow).Distinct().ToList();
                foreach (var gridRow in gridRows)
                    gridRow.DataGridView.InvalidateRow(gridRow.Index);
            };
        }

        /// <summary>
        /// Reads the current setup records from one device by treating the client as an A2500
        /// module.
        /// </summary>
        List<StuffUnitCmSystemSetup> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var module = (A2500Module)new TamperedModbus(DaldadexType.A2500, d);
            return module.GetUnitCmSystemSetup();
        }

        /// <summary>
        /// Change finder for one device: reads the device again, pairs each record with the grid
        /// row of the same IP and module ID, and returns the combined list of field changes.
        /// </summary>
        List<XChangesForA2500> GetChangesLambda(ModbusTcpClient d,
            List<IParseProvider> provider)
        {
            provider = provider ?? new List<IParseProvider>();

            var listPrev = GetLambda(d, CancellationToken.None);
            // Grid rows are matched to this client by the string form of its endpoint address.
            var ipCurr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var configs = _configs.ToList().Where(
                 f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();

            // Device records with no matching grid row are dropped. For example, the device
            // returns modules 1, 2 and 3 and the grid has rows for 1 and 3 only, so only the
            // changes of 1 and 3 come back.
            var listCurr = listPrev.Select(f => new
            {
                Config = f,
                View = configs.FirstOrDefault(
                    g => f.ModuleID.Equals(g.ModuleID.Parameter))
            })
              .Where(f => f.View != null)
              .Select(f => new
              {
                  f.Config,
                  f.View,
                  Changes = f.View
                    .GetChangesFrom(new[] { f.Config }, provider, false).ToList()
              })
              .Select(f => new
              {
                  f.Config,
                  Changes = f.Changes
                    .Select(g => { g.SubunitID = f.Config.ModuleID; return g; })
                    .ToList(),
              }).ToList();

            return listCurr.SelectMany(f => f.Changes).ToList();
        }

        /// <summary>
        /// Writer for one device: re-reads the records, copies the edited grid values onto them,
        /// and sends back only the records that changed.
        /// </summary>
        void SetLambda(ModbusTcpClient d)
        {
            var module = (A2500Module)new TamperedModbus(DaldadexType.A2500, d);
            var ipCurr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var listPrev = module.GetUnitCmSystemSetup();
            var listCurr = this._configs.ToList()
                .Where(f1 => f1.IPAddress.Parameter.Equals(ipCurr)).ToList()
                .Select(f1 =>
            {
                var config = listPrev
                    .FirstOrDefault(f2 => f1.ModuleID.Parameter.Equals(f2.ModuleID));

                // Grid rows whose module ID is no longer on the device are skipped.
                if (config == null) return null;

                bool isChanged;
                f1.WriteChangesTo(config, out isChanged);
                if (!isChanged) return null;
                // Wraps the updated record together with the row's filter.
                return Applicable.From(config, f1.GetFilter());
            })
              .Where(f2 => f2 != null).ToList();

            // The two unlock calls come before the write and in this order.
            module.UnlockControl();
            module.UnlockSetup();
            module.SetUnitCmSystemSetup(listCurr);
        }

        /// <summary>
        /// Rebuilds the grid from per-device results. Each record gets its wrapper's address, null
        /// payloads and null records are skipped, and rows are sorted with the IP address comparer.
        /// </summary>
        void FillSpread(List<Wrapper<List<StuffUnitCmSystemSetup>>> data)
        {
            foreach (var wrapper in data)
                if (wrapper.Data != null)
                    foreach (var config in wrapper.Data)
                        if (config != null)
                            config.IPAddress = wrapper.IPAddress;

            var vList = data.Where(f => f.Data != null).SelectMany(f => f.Data).Where(f => f != null)
                .OrderBy(f => f.IPAddress, this._comparer)
                .Select(f => { var g = new UnitCmSystemSetupWatch();
                    // Each record becomes a new watch object through ApplyChanges.
                    g.ApplyChanges(f); return g; }).ToList();
            lock (this._syncObject)
            {
                // A new BindingList is swapped in under the lock, rather than editing the old one,
                // so a change finder running at that moment reads either the complete old list or
                // the complete new one.
                this._configs = new BindingList<UnitCmSystemSetupWatch>(vList);
                this.dvMain.DataSource = this._configs;
            }
            this.dvMain.ClearSelection();
        }

        /// <summary>
        /// Shared by right-click and left double-click. It narrows the selection and, on a single
        /// right-click in an editable column, opens the ditto popup for the selected cells.
        /// </summary>
        void HandleCellMouseClick(DataGridView dv,
            DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;

            var value = cell.Value as XObject;
            if (value == null) return;

            var column = dv.Columns[e.ColumnIndex];
            // A double-click on an editable column is left to the grid's own editing.
            if (!column.ReadOnly && isDoubleClick) return;

            // Screen rectangle of the clicked cell, found from the cursor position minus the click
            // offset inside the cell; the popup opens against it.
            Rectangle screen = new Rectangle(
                Cursor.Position.X - e.X, Cursor.Position.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            // Clicking outside the selection selects just that cell. Clicking inside it keeps only
            // the selected cells in the clicked column, so one popup value never spans columns.
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var selected = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell f in selected)
                    f.Selected = f.ColumnIndex == cell.ColumnIndex;
            }

            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                _cmDitto.InnerControl.Source = cells;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = column.HeaderText;
                _cmDitto.Show(screen);
            }
        }

        void usApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        void ubClose_Click(object sender, EventArgs e)
        {
            lock (this._syncObject)
            {
                var panel = this.Parent as Panel;
                if (panel == null) return;
                panel.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// Shows the value range tooltip only when exactly one cell is selected and its converter
        /// gives a range. Every other path, including the early returns inside try, hides the
        /// tooltip in finally because isActive stays true.
        /// </summary>
        void dvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            bool isActive = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;

                var value = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (value == null) return;

                var provider = value.Converter as IParseProviderRange;
                if (provider == null) return;

                isActive = false;
                // Cell rectangle in grid coordinates, shifted by the grid's position to get
                // control coordinates for the tooltip.
                var rectCell = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rectCell.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(this, rectCell, provider);
            }
            finally
            {
                if (isActive) BizBinding.HideToolTip();
            }
        }

        void dvMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        void dvMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks (index -1) and buttons other than the right one are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClick(dv, e, false);
        }

        void dvMain_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClick(dv, e, true);
        }

        /// <summary>
        /// The cell is drawn by default first, then decorated. The header decoration goes on the
        /// ModuleType and Description columns, and a check on the row comes only after it, so it
        /// applies to header cells and data cells alike.
        /// </summary>
        void dvMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null || e.ColumnIndex < 0) return;
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            var prop = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (prop == BizBinding.GetPropertyName<UnitCmSystemSetupWatch>(t => t.ModuleType)
             || prop == BizBinding.GetPropertyName<UnitCmSystemSetupWatch>(t => t.Description))
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);

            if (e.RowIndex < 0) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var value = cell.Value as XObject;
            if (value == null) return;

            // Cells whose converter is an enum parser also get a combo marker.
            if (value.Converter is IParseEnum)
                ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
        }

        /// <summary>
        /// Delete clears the Name, Location and Description byte values of every selected cell to
        /// an empty array; modifiers held with Delete don't stop it.
        /// </summary>
        void dvMain_KeyDown(object sender, KeyEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            if ((e.KeyCode & Keys.KeyCode) != Keys.Delete) return;

            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // Nothing happens while any selected cell is being edited, so Delete keeps working
            // inside the editor.
            if (cells.Any(f => f.IsInEditMode)) return;

            var listProp = new[] { BizBinding.GetPropertyName<UnitCmSystemSetupWatch>(f => f.Name),
                                   BizBinding.GetPropertyName<UnitCmSystemSetupWatch>(f => f.Location),
                                   BizBinding.GetPropertyName<UnitCmSystemSetupWatch>(f => f.Description) };
            var vList = cells.Where(f => listProp.Contains(f.OwningColumn.DataPropertyName)).ToList();
            foreach (var cell in vList)
            {
                var value = cell.Value as XObject;
                if (value == null)
                {
                    continue;
                }

                var bytes = value.Parameter as byte[];
                // Values that are already null, empty or all zero are left as they are.
                if (bytes == null || !bytes.Any() || bytes.All(f => f == 0)) continue;

                value.Parameter = new byte[0];
            }

            // Each affected column is repainted once.
            var cols = vList.Select(f => f.ColumnIndex).Distinct();
            foreach (var f in cols) dv.InvalidateColumn(f);
        }

        /// <summary>
        /// Header painter that decorates every column except the last one.
        /// </summary>
        void dvHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null || e.ColumnIndex < 0 || e.ColumnIndex >= dv.ColumnCount - 1) return;
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;
            ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
        }

        private IContainer components = null;

        /// <summary>
        /// Standard designer disposal of the component container, then of the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 620 by 600 control with the grid, side docks, title, close button and
        /// a bottom bar holding Apply, Refresh, the spinner and the status line.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.dvMain = new DataGridView();
            this.colIPAddr = new DataGridViewTextBoxColumn();
            this.colModuleID = new DataGridViewTextBoxColumn();
            this.colModel = new DataGridViewTextBoxColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colLocation = new DataGridViewTextBoxColumn();
            this.colDescription = new DataGridViewTextBoxColumn();
            this.toolTip1 = new ToolTip(this.components);
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.usApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.usReset = new UserButtonTrail();
            this.usBottom = new UserShape();
            this.usTitle = new UserGroupLabel();
            ((ISupportInitialize)(this.dvMain)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvMain
            // 
            this.dvMain.AllowUserToAddRows = false;
            this.dvMain.AllowUserToDeleteRows = false;
            this.dvMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dvMain.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvMain.BorderStyle = BorderStyle.None;
            this.dvMain.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8f);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvMain.ColumnHeadersHeight = 35;
            this.dvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMain.Columns.AddRange(new DataGridViewColumn[] {
                this.colIPAddr,
                this.colModuleID,
                this.colModel,
                this.colName,
                this.colLocation,
                this.colDescription});
            this.dvMain.EnableHeadersVisualStyles = false;
            this.dvMain.GridColor = Color.FromArgb(235, 240, 247);
            this.dvMain.Location = new Point(21, 68);
            this.dvMain.Name = "dvMain";
            this.dvMain.RowHeadersVisible = false;
            this.dvMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMain.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvMain.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvMain.Size = new Size(578, 464);
            this.dvMain.TabIndex = 6;
            this.dvMain.TabStop = false;
            this.dvMain.CellEnter += new DataGridViewCellEventHandler(this.dvMain_CellEnter);
            this.dvMain.CellLeave += new DataGridViewCellEventHandler(this.dvMain_CellLeave);
            this.dvMain.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dvMain_CellMouseClick);
            this.dvMain.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dvMain_CellMouseDoubleClick);
            this.dvMain.CellPainting += new DataGridViewCellPaintingEventHandler(this.dvMain_CellPainting);
            this.dvMain.KeyDown += new KeyEventHandler(this.dvMain_KeyDown);
            // 
            // colIPAddr
            // 
            this.colIPAddr.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colIPAddr.HeaderText = "IP Address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.Resizable = DataGridViewTriState.False;
            this.colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colModuleID
            // 
            this.colModuleID.HeaderText = "ID";
            this.colModuleID.Name = "colModuleID";
            this.colModuleID.Resizable = DataGridViewTriState.False;
            this.colModuleID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colModuleID.Width = 45;
            // 
            // colModel
            // 
            this.colModel.HeaderText = "Model";
            this.colModel.Name = "colModel";
            this.colModel.Resizable = DataGridViewTriState.False;
            this.colModel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colModel.Width = 60;
            // 
            // colName
            // 
            this.colName.HeaderText = "Device Name";
            this.colName.Name = "colName";
            this.colName.Resizable = DataGridViewTriState.False;
            this.colName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colName.Width = 120;
            // 
            // colLocation
            // 
            this.colLocation.HeaderText = "Location";
            this.colLocation.Name = "colLocation";
            this.colLocation.Resizable = DataGridViewTriState.False;
            this.colLocation.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colLocation.Width = 120;
            // 
            // colDescription
            // 
            this.colDescription.HeaderText = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Resizable = DataGridViewTriState.False;
            this.colDescription.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDescription.Width = 120;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.Font = new Font("Segoe UI", 8f, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(601, 4);
            this.ubClose.Margin = new Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(610, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95f;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(620, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "System Setup — Module CM";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(620, 48);
            this.pBottom.TabIndex = 7;
            // 
            // usApply
            // 
            this.usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usApply.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new Point(472, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.usApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(444, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(543, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.usReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColor = Color.FromArgb(88, 115, 144);
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8f);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Shape = UserShape.ShapeType.Label;
            this.usBottom.Size = new Size(596, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usTitle
            // 
            this.usTitle.Alignment = StringAlignment.Near;
            this.usTitle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.usTitle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usTitle.LineAlignment = StringAlignment.Near;
            this.usTitle.Location = new Point(12, 35);
            this.usTitle.Margin = new Padding(2, 3, 2, 8);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new Padding(9, 7, 5, 0);
            this.usTitle.Size = new Size(596, 506);
            this.usTitle.TabIndex = 4;
            this.usTitle.Text = "Description";
            // 
            // UnitCmSystemSetupTable
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.dvMain);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTitle);
            this.Font = new Font("Segoe UI", 8f);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "UnitCmSystemSetupTable";
            this.Size = new Size(620, 600);
            ((ISupportInitialize)(this.dvMain)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created child controls; the column fields are bound to data in
        /// InitializeBindings.
        /// </summary>
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserLoading userLoading;
        private UserButtonTrail usReset;
        private UserShape usBottom;
        private DataGridView dvMain;
        private UserGroupLabel usTitle;
        private ToolTip toolTip1;
        private UserButtonTrail usApply;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colModuleID;
        private DataGridViewTextBoxColumn colModel;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colLocation;
        private DataGridViewTextBoxColumn colDescription;
    }
}
