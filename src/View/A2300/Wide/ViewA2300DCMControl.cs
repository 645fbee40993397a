/*
 * Shows the DCM control settings of A2300 devices in a grid and lets the user send digital output
 * commands and clear requests to them. AssignMany stores the device address list, and RefreshMany
 * reads each device through GetLambda and rebuilds the grid in FillGridView. Right-clicking or
 * double-clicking a cell opens one of four popup menus; the menu's Closing handler writes the
 * chosen value into the selected cells and sets a per-row flag on the bound ControlDCM. ApplyMany
 * then uses GetChangesLambda to turn only the flagged values into change records, and SetLambda to
 * write each row back. After a write with no failures the grid is re-read, keeping the user's
 * commands.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.A3700;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using LanvoNix.Util;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Wide
{
    /// <summary>
    /// A user control that implements IPollable, so a host can hand it addresses and trigger
    /// refresh and apply. It is hidden from the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300DCMControl : UserControl, IPollable
    {
        #region Fields

        /// <summary>
        /// Cell styles copied from ViewConstant in the constructor. Editable marks the popup-driven
        /// columns, and Changed marks cells whose value will be sent on Apply.
        /// </summary>
        private DataGridViewCellStyle _styleDefault;
        private DataGridViewCellStyle _styleEditable;
        private DataGridViewCellStyle _styleChanged;
        /// <summary>
        /// Counts refresh and apply runs, shared by both. Each run increments it before writing it
        /// into the status text, so the first run shows #1.
        /// </summary>
        private int _count = 0;

        /// <summary>
        /// Orders rows by IP address with port in FillGridView, before they are ordered by subunit
        /// ID.
        /// </summary>
        private ComparerIPAddressWithPort _comparer;

        /// <summary>
        /// Lock taken by ApplyMany, RefreshMany and ubClose_Click, so that closing the control does
        /// not interleave with starting a device run.
        /// </summary>
        private object _syncObject = new object();

        /// <summary>
        /// Device addresses last accepted by AssignMany. Refresh always reads these devices, and
        /// Apply uses them when no explicit list is given.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// Rows bound to dvSetup. FillGridView replaces this list after every read, so code that
        /// holds an older instance sees stale rows. GetChangesLambda and SetLambda read the current
        /// list.
        /// </summary>
        private BindingList<ControlDCM> _configs;

        /// <summary>
        /// Popup for the Command column. The other three popups edit ClearType values for the
        /// counter clear, Max/Min data clear and Max/Min counter clear columns.
        /// </summary>
        private ContextMenu<PopupDigitalOutputCommand> _menuCommand;
        private ContextMenu<PopupClearType> _menuDOCounter;
        private ContextMenu<PopupClearType> _menuMaxMinData;
        private ContextMenu<PopupClearType> _menuMaxMinCounter;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Ctor(s)

        /// <summary>
        /// Builds the four popup menus, each wired to its own Closing handler, then styles both
        /// grids and the columns. The four action columns are read-only, so they cannot be typed
        /// into and change only through the popups. dvHeaderA is a header-only grid drawn above
        /// dvSetup with a smaller font.
        /// </summary>
        public ViewA2300DCMControl()
        {
            InitializeComponent();

            //

            _menuCommand = new ContextMenu<PopupDigitalOutputCommand>();
            _menuCommand.InnerControl.Title = "DO ― Command";
            _menuCommand.Closing += this._menuCommand_Closing;

            _menuDOCounter = new ContextMenu<PopupClearType>();
            _menuDOCounter.InnerControl.Title = "DO ― Counter Clear";
            _menuDOCounter.Closing += this._menuDOCounter_Closing;

            _menuMaxMinData = new ContextMenu<PopupClearType>();
            _menuMaxMinData.InnerControl.Title = "Max/Min ― Data Clear";
            _menuMaxMinData.Closing += this._menuMaxMinData_Closing;

            _menuMaxMinCounter = new ContextMenu<PopupClearType>();
            _menuMaxMinCounter.InnerControl.Title = "Max/Min ― Counter Clear";
            _menuMaxMinCounter.Closing += this._menuMaxMinCounter_Closing;

            //

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;

            dvHeaderA.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvHeaderA.DefaultCellStyle.ApplyStyle(_styleDefault);

            dvHeaderA.EnableHeadersVisualStyles = false;
            dvHeaderA.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvHeaderA.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            Font fontHeader = new Font(dvSetup.Font.FontFamily, 8f);
            dvHeaderA.Font = fontHeader;

            _comparer = new ComparerIPAddressWithPort();

            dvSetup.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);

            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            this.colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colCommand.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colTotalPulseReset.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colMaxMinData.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colMaxMinCounter.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.colCommand.ReadOnly = true;
            this.colTotalPulseReset.ReadOnly = true;
            this.colMaxMinData.ReadOnly = true;
            this.colMaxMinCounter.ReadOnly = true;

            this.colCommand.DefaultCellStyle.ApplyStyle(_styleEditable);
            this.colTotalPulseReset.DefaultCellStyle.ApplyStyle(_styleEditable);
            this.colMaxMinData.DefaultCellStyle.ApplyStyle(_styleEditable);
            this.colMaxMinCounter.DefaultCellStyle.ApplyStyle(_styleEditable);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Binds each column to a ControlDCM property using the expression helper, so renaming a
        /// property keeps the binding in step. The grid starts with an empty list until the first
        /// refresh.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.colIPAddr.DataPropertyName = BizBinding.GetPropertyName<ControlDCM>(f => f.IPAddress);
            this.colSubunitID.DataPropertyName = BizBinding.GetPropertyName<ControlDCM>(f => f.SubunitID);
            this.colCommand.DataPropertyName = BizBinding.GetPropertyName<ControlDCM>(f => f.Command);
            this.colTotalPulseReset.DataPropertyName = BizBinding.GetPropertyName<ControlDCM>(f => f.ResetPulse);
            this.colMaxMinCounter.DataPropertyName = BizBinding.GetPropertyName<ControlDCM>(f => f.MaxMinCounter);
            this.colMaxMinData.DataPropertyName = BizBinding.GetPropertyName<ControlDCM>(f => f.MaxMinData);

            this._configs = new BindingList<ControlDCM>();
            this.dvSetup.DataSource = this._configs;
        }

        #region Volatile Fields

        /// <summary>
        /// When set, it also shows or hides ubClose, which lets the control remove itself from a
        /// parent panel.
        /// </summary>
        private bool _isUserDisposable = false;
        public bool IsUserDisposable
        {
            get { return this._isUserDisposable; }
            set
            {
                this._isUserDisposable = value;
                this.ubClose.Visible = value;
            }
        }

        #endregion

        #region for IPollable

        /// <summary>
        /// Returns true only when the address list differs from the stored one. The comparison is
        /// order-sensitive, so the same addresses in a new order count as a change. The list is
        /// copied, so later edits by the caller do not alter the stored addresses.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(this._lastIPAddress)) return false;

            this._lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// Writes the pending changes to the devices in address, which is ipAddrApply or, when that
        /// is null, the stored address list. Running the Task synchronously disables Apply and
        /// enables the loading indicator on the calling thread before the device call starts.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (this._syncObject)
            {
                List<string> address = ipAddrApply;
                if (address == null) address = this._lastIPAddress;

                new Task(new Action(() =>
                {
                    this.usApply.Enabled = false;
                    this.userLoading.Enabled = true;
                })).RunSynchronously();

                // GetChangesLambda finds what to send to each device, and SetLambda writes it. The
                // callback gets the elapsed time, the batch result and whether anything changed.
                // It re-enables the button and, when nothing changed, stops there without any
                // popup or refresh.
                WatchableExA2300.ApplyChangesManually(address, GetChangesLambda, SetLambda, false, (ts, result, isChanged) =>
                {
                    this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", (++this._count), DateTime.Now, ts.TotalMilliseconds);
                    this.usApply.Enabled = true;
                    this.usApply.Focus();
                    this.userLoading.Enabled = false;
                    if (!isChanged) return;

                    // If any device failed, PanelRetry shows the batch result. Answering Yes calls
                    // ApplyMany again with only the failed addresses, so devices that succeeded
                    // are not written twice.
                    if (result.Fail.Count > 0)
                    {
                        FormPopupBox form = new FormPopupBox();
                        form.Ctrl = new PanelRetry()
                        {
                            BatchResult = result,
                        };
                        form.StartPosition = FormStartPosition.CenterParent;

                        if (form.ShowDialog() == DialogResult.Yes)
                        {
                            this.ApplyMany(result.Fail);
                        }
                    }
                    else
                    {
                        // With no failures, it waits one second and then re-reads every stored
                        // address. It passes usePrevious true so the user's chosen commands stay
                        // in the grid, while clear requests and flags are reset.
                        Thread.Sleep(1000);
                        WatchableExA2300.RefreshManually(this._lastIPAddress, GetLambda, (data, tts) => this.FillGridView(data, true));
                    }
                });
            }
        }

        /// <summary>
        /// Re-reads every stored address and rebuilds the grid with usePrevious false. All commands
        /// and clear columns then show the defaults set in GetLambda. FillGridView runs inside
        /// AResult.Try, and the buttons are re-enabled after it returns.
        /// </summary>
        public void RefreshMany()
        {
            lock (this._syncObject)
            {
                new Task(new Action(() =>
                {
                    this.usReset.Enabled = false;
                    this.userLoading.Visible = true;
                })).RunSynchronously();

                WatchableExA2300.RefreshManually(this._lastIPAddress, GetLambda, (data, ts) =>
                {
                    this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", (++this._count), DateTime.Now, ts.TotalMilliseconds);
                    AResult.Try(new Action(() => this.FillGridView(data, false)), true);
                    this.usReset.Enabled = true;
                    this.usReset.Focus();
                    this.userLoading.Visible = false;
                });
            }
        }

        #endregion

        /// <summary>
        /// Reads the DCM list from one device, which must be an A2300Device or the cast throws. The
        /// values the device returns for the four action columns are replaced with Low and None.
        /// These columns express requests rather than device state, so a fresh read shows nothing
        /// pending.
        /// </summary>
        private List<ControlDCM> GetLambda(ModbusTcpClient d)
        {
            var dev = (A2300Device)d;
            var result = dev.GetControlDCMList();
            foreach (var f in result)
            {
                f.Command = DigitalOutputCommand.Low;
                f.ResetPulse = ClearType.None;
                f.MaxMinCounter = ClearType.None;
                f.MaxMinData = ClearType.None;
            }
            return result;
        }

        /// <summary>
        /// Builds the change records for one device. src is a fresh read from the device, and dst
        /// is the grid rows with the same address. Subunit IDs from both sides are merged, made
        /// distinct and sorted, and each ID gets a block of 1000 offsets by its position. The third
        /// ID in order starts at 2000.
        /// </summary>
        private List<XChangesForA2300> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider)
        {
            string ipAddr = d.IpEndpoint.ToAddressString();

            var src = GetLambda(d);

            // Rows from GetLambda carry no address, so it is stamped here. The anonymous-type
            // Distinct compares SubunitID by value, so an ID present on both sides appears once.
            foreach (var f in src) f.IPAddress = ipAddr;

            var dst = this._configs.Where(f => f.IPAddress == ipAddr).OfType<ControlDCM>().Where(f => f != null).ToList();

            var idxes = src.Select(f => new { f.SubunitID }).Concat(dst.Select(f => new { f.SubunitID })).Distinct().OrderBy(f => f.SubunitID).ToList();

            var changes = new List<XChangesForA2300>();

            int i = 0;
            const int unit_bit_size = 1000;

            foreach (var item in idxes)
            {
                var a = src.Where(f => f.SubunitID == item.SubunitID).FirstOrDefault();
                var b = dst.Where(f => f.SubunitID == item.SubunitID).FirstOrDefault();

                // A subunit with no grid row produces no changes. Otherwise only the flagged
                // properties of the grid row are turned into records.
                var c = b == null ? new List<XChangesForA2300>() : GetChangesBetween(a, b, item.SubunitID, i).ToList();
                if (c.Count > 0) changes.AddRange(c);

                i += unit_bit_size;
            }

            return changes;
        }

        /// <summary>
        /// Unlocks control and setup on the device first, then writes every grid row for this
        /// device's address with SetControlDCM, one subunit at a time. Every row is written, not
        /// only the flagged ones.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            string ipAddr = d.IpEndpoint.ToAddressString();

            var dev = (A2300Device)d;
            dev.UnlockControl();
            dev.UnlockSetup();

            foreach (var f in this._configs.Where(c => c.IPAddress == ipAddr)) dev.SetControlDCM(f.SubunitID, f);
        }

        /// <summary>
        /// Stamps each wrapper's address onto its rows, drops nulls, and sorts by address and then
        /// subunit ID. It binds a new list, which raises DataSourceChanged and restyles the rows.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ControlDCM>>> data, bool usePrevious)
        {
            foreach (var f in data)
            {
                foreach (var e in f.Data) e.IPAddress = f.IPAddress;
            }

            var d = data.SelectMany(f => f.Data).OfType<ControlDCM>().Where(f => f != null).OrderBy(f => f.IPAddress, this._comparer).ThenBy(f => f.SubunitID).ToList();

            // After an apply, each new row takes Command from the matching old row, matched by
            // address and subunit. Clears and all four flags are reset, so nothing is pending
            // until the user picks values again. Rows with no old match keep the Low and None
            // values from GetLambda.
            if (usePrevious)
            {
                foreach (var item in d)
                {
                    var c = this._configs.Where(f => f.IPAddress == item.IPAddress).Where(f => f.SubunitID == item.SubunitID).FirstOrDefault();
                    if (c == null) continue;

                    item.Command = c.Command;
                    item.ResetPulse = ClearType.None;
                    item.MaxMinData = ClearType.None;
                    item.MaxMinCounter = ClearType.None;

                    item.FlagDOCommand = false;
                    item.FlagDOCounter = false;
                    item.FlagMaxMinData = false;
                    item.FlagMaxMinCounter = false;
                }
            }

            this._configs = new BindingList<ControlDCM>(d);
            this.dvSetup.DataSource = this._configs;
            this.dvSetup.ClearSelection();
        }

        #region Form Control - Bottom Control

        /// <summary>
        /// The Refresh button re-reads devices without asking for confirmation.
        /// </summary>
        private void usReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        /// <summary>
        /// Apply needs a Yes in the warning box and then an OK from the password check; cancelling
        /// either one sends nothing.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            this.ApplyMany();
        }

        /// <summary>
        /// Removes the control only when its parent is a Panel, then disposes it. With any other
        /// parent the click does nothing.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (this._syncObject)
            {
                var f = this.Parent as Panel;
                if (f == null) return;
                f.Controls.Remove(this);
                this.Dispose();
            }
        }

        #endregion

        #region Menu Control

        /// <summary>
        /// Changes are committed only when a menu item is clicked; closing by any other means
        /// discards the choice. Every row touched by the selection gets FlagDOCommand set, whatever
        /// value was chosen, so choosing Low still sends Low. All selected cells get the Changed
        /// style.
        /// </summary>
        private void _menuCommand_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var sendSource = this._menuCommand.InnerControl.Source as List<DataGridViewCell>;
            if (sendSource == null) return;

            var value = this._menuCommand.InnerControl.Value;

            // Several selected cells can share one row, so rows are made distinct before flags are
            // set.
            var rows = sendSource.Select(f => f.OwningRow).Distinct();

            foreach (var row in rows)
            {
                var config = row.DataBoundItem as ControlDCM;
                if (config == null) continue;

                config.FlagDOCommand = true;
            }

            foreach (var cell in sendSource)
            {
                cell.Value = this._menuCommand.InnerControl.Value;
                cell.Style.ApplyStyle(_styleChanged);
            }
        }

        /// <summary>
        /// The flag is set only when Clear is chosen. Choosing None lowers the flag and puts back
        /// the Editable style, which cancels a pending clear for those rows.
        /// </summary>
        private void _menuDOCounter_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var sendSource = this._menuDOCounter.InnerControl.Source as List<DataGridViewCell>;
            if (sendSource == null) return;

            var value = this._menuDOCounter.InnerControl.Value;

            var rows = sendSource.Select(f => f.OwningRow).Distinct();

            foreach (var row in rows)
            {
                var config = row.DataBoundItem as ControlDCM;
                if (config == null) continue;

                config.FlagDOCounter = value == ClearType.Clear;
            }

            foreach (var cell in sendSource)
            {
                cell.Value = this._menuDOCounter.InnerControl.Value;
                cell.Style.ApplyStyle(value == ClearType.Clear ? _styleChanged : _styleEditable);
            }
        }

        /// <summary>
        /// Same rule as the counter clear menu, applied to the Max/Min data column and
        /// FlagMaxMinData.
        /// </summary>
        private void _menuMaxMinData_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var sendSource = this._menuMaxMinData.InnerControl.Source as List<DataGridViewCell>;
            if (sendSource == null) return;

            var value = this._menuMaxMinData.InnerControl.Value;

            var rows = sendSource.Select(f => f.OwningRow).Distinct();

            foreach (var row in rows)
            {
                var config = row.DataBoundItem as ControlDCM;
                if (config == null) continue;

                config.FlagMaxMinData = value == ClearType.Clear;
            }

            foreach (var cell in sendSource)
            {
                cell.Value = this._menuMaxMinData.InnerControl.Value;
                cell.Style.ApplyStyle(value == ClearType.Clear ? _styleChanged : _styleEditable);
            }
        }

        /// <summary>
        /// Same rule again, applied to the Max/Min counter column and FlagMaxMinCounter.
        /// </summary>
        private void _menuMaxMinCounter_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var sendSource = this._menuMaxMinCounter.InnerControl.Source as List<DataGridViewCell>;
            if (sendSource == null) return;

            var value = this._menuMaxMinCounter.InnerControl.Value;

            var rows = sendSource.Select(f => f.OwningRow).Distinct();

            foreach (var row in rows)
            {
                var config = row.DataBoundItem as ControlDCM;
                if (config == null) continue;

                config.FlagMaxMinCounter = value == ClearType.Clear;
            }

            foreach (var cell in sendSource)
            {
                cell.Value = this._menuMaxMinCounter.InnerControl.Value;
                cell.Style.ApplyStyle(value == ClearType.Clear ? _styleChanged : _styleEditable);
            }
        }

        #endregion

        #region GridView Control

        /// <summary>
        /// Replaces the displayed text of the enum columns using TryFormat. FormattingApplied is
        /// true only for those columns, and the grid formats all other columns in its default way.
        /// </summary>
        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridView s = sender as DataGridView;
            if (s == null) return;
            var source = s.Rows[e.RowIndex].DataBoundItem as ControlDCM;
            if (source == null) return;

            object formatted = null;
            bool isFormatted = TryFormat(source, s.Columns[e.ColumnIndex].DataPropertyName, e.Value, out formatted);
            e.Value = formatted;
            e.FormattingApplied = isFormatted;
        }

        /// <summary>
        /// A right-click opens the popup. A left double-click takes the same path in the next
        /// handler, so either gesture works.
        /// </summary>
        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            this.Common_CellMouseClick(dv, e, false);
        }

        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            this.Common_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Header cells paint their background first, then ViewConstant's header drawing, then the
        /// content, so the custom border sits between the two. Data cells paint normally, and cells
        /// holding an enum value get a combo-box marker drawn on top.
        /// </summary>
        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            // Header Border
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
                if (cell.Value == null) return;
                if (cell.Value.GetType().IsEnum)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
            }
        }

        /// <summary>
        /// TryParse returns the value unchanged and reports false, so the grid parses it in its
        /// default way.
        /// </summary>
        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            DataGridView s = sender as DataGridView;
            if (s == null) return;
            var source = s.Rows[e.RowIndex].DataBoundItem as ControlDCM;
            if (source == null) return;

            object parsed = null;
            bool isParsed = TryParse(source, s.Columns[e.ColumnIndex].DataPropertyName, e.Value, out parsed);
            e.Value = parsed;
            e.ParsingApplied = isParsed;
        }

        /// <summary>
        /// Rows created by the new binding start with default styles. Cells whose bound clear value
        /// is Clear get the Changed style again, and a column that cannot be found is skipped.
        /// </summary>
        private void dvSetup_DataSourceChanged(object sender, EventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            var col1 = BizBinding.GetColumn<ControlDCM>(dv.Columns, f => f.ResetPulse);
            var col2 = BizBinding.GetColumn<ControlDCM>(dv.Columns, f => f.MaxMinData);
            var col3 = BizBinding.GetColumn<ControlDCM>(dv.Columns, f => f.MaxMinCounter);

            foreach (DataGridViewRow row in dv.Rows)
            {
                var config = row.DataBoundItem as ControlDCM;
                if (config == null) continue;

                if (col1 != null && config.ResetPulse == ClearType.Clear) row.Cells[col1.Index].Style.ApplyStyle(_styleChanged);
                if (col2 != null && config.MaxMinData == ClearType.Clear) row.Cells[col2.Index].Style.ApplyStyle(_styleChanged);
                if (col3 != null && config.MaxMinCounter == ClearType.Clear) row.Cells[col3.Index].Style.ApplyStyle(_styleChanged);
            }
        }

        /// <summary>
        /// Gives the in-cell editor an empty menu, so right-clicking while editing does not show
        /// the default text box menu.
        /// </summary>
        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = this.cmsEmpty;
        }

        /// <summary>
        /// Ignores cells that are being edited, hold null, or are read-only and not enums. The
        /// action columns are read-only but hold enums, so they get through. The popup is placed
        /// from the cell's screen origin: with the cursor at (500,300) and the click at (20,8)
        /// inside the cell, it is anchored at (480,292) with the cell's size.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var clickedCell = dv[e.ColumnIndex, e.RowIndex];
            if (clickedCell.IsInEditMode) return;

            if (clickedCell.Value == null) return;
            if (!clickedCell.Value.GetType().IsEnum && clickedCell.ReadOnly) return;

            var clickedValue = clickedCell.Value;

            Rectangle r = new Rectangle(Cursor.Position.X - e.X, Cursor.Position.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            // The selection is narrowed before it is captured, so the popup acts only on cells in
            // the clicked column.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var type = clickedCell.Value.GetType();

            var selectedCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // Each branch hands the popup the selected cells and the clicked cell's current value
            // as the start choice. Clicks in other columns open nothing.
            if (clickedCell.OwningColumn.DataPropertyName == BizBinding.GetPropertyName<ControlDCM>(f => f.Command))
            {
                this._menuCommand.InnerControl.Source = selectedCells;
                this._menuCommand.InnerControl.Value = (DigitalOutputCommand)clickedValue;
                this._menuCommand.Show(r);
            }
            else if (clickedCell.OwningColumn.DataPropertyName == BizBinding.GetPropertyName<ControlDCM>(f => f.ResetPulse))
            {
                this._menuDOCounter.InnerControl.Source = selectedCells;
                this._menuDOCounter.InnerControl.Value = (ClearType)clickedValue;
                this._menuDOCounter.Show(r);
            }
            else if (clickedCell.OwningColumn.DataPropertyName == BizBinding.GetPropertyName<ControlDCM>(f => f.MaxMinData))
            {
                this._menuMaxMinData.InnerControl.Source = selectedCells;
                this._menuMaxMinData.InnerControl.Value = (ClearType)clickedValue;
                this._menuMaxMinData.Show(r);
            }
            else if (clickedCell.OwningColumn.DataPropertyName == BizBinding.GetPropertyName<ControlDCM>(f => f.MaxMinCounter))
            {
                this._menuMaxMinCounter.InnerControl.Source = selectedCells;
                this._menuMaxMinCounter.InnerControl.Value = (ClearType)clickedValue;
                this._menuMaxMinCounter.Show(r);
            }
        }

        /// <summary>
        /// If the clicked cell was not selected, it becomes the only selected cell and the current
        /// cell. If it was selected, only selected cells in its column stay selected: with Command
        /// and Data Clear picked in rows 1 to 3, right-clicking Command in row 2 keeps only the
        /// three Command cells.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            var cell = dv[columnIndex, rowIndex];
            var isSelected = dv.SelectedCells.Contains(cell);
            if (!isSelected)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var c = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell i in c)
                    i.Selected = i.ColumnIndex == columnIndex;
            }
        }

        private static bool TryParse(ControlDCM config, string propName, object src, out object dest)
        {
            dest = src;

            return false;
        }

        /// <summary>
        /// Maps enum values to display strings, and a null or non-matching value falls back to the
        /// default. A null Command shows as Low's display string, and a null clear value shows as
        /// None's.
        /// </summary>
        private static bool TryFormat(ControlDCM config, string propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<ControlDCM>(f => f.Command))
            {
                dest = ((src as DigitalOutputCommand?) ?? DigitalOutputCommand.Low).ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ControlDCM>(f => f.ResetPulse)
                  || propName == BizBinding.GetPropertyName<ControlDCM>(f => f.MaxMinData)
                  || propName == BizBinding.GetPropertyName<ControlDCM>(f => f.MaxMinCounter))
            {
                dest = ((src as ClearType?) ?? ClearType.None).ToDisplayString();
                return true;
            }
            else
            {
                dest = src;
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Yields one record for each flagged property of dst, taking the value from dst through
        /// reflection. The DisplayName attribute is used as the name when present. Offsets count up
        /// from startIndex in flag order: with startIndex 1000 and only Command and MaxMinData
        /// flagged, the offsets are 1001 and 1002.
        /// </summary>
        private static IEnumerable<XChangesForA2300> GetChangesBetween(ControlDCM src, ControlDCM dst, IComparable subSection, int startIndex)
        {
            var pairs = new[]
            {
                new { Flag = dst.FlagDOCommand, Name = BizBinding.GetPropertyName<ControlDCM>(f => f.Command) },
                new { Flag = dst.FlagDOCounter, Name = BizBinding.GetPropertyName<ControlDCM>(f => f.ResetPulse) },
                new { Flag = dst.FlagMaxMinData, Name = BizBinding.GetPropertyName<ControlDCM>(f => f.MaxMinData) },
                new { Flag = dst.FlagMaxMinCounter, Name = BizBinding.GetPropertyName<ControlDCM>(f => f.MaxMinCounter) },
            };

            foreach (var item in pairs)
            {
                if (!item.Flag) continue;

                PropertyInfo pi = typeof(ControlDCM).GetProperty(item.Name);
                if (pi == null) continue;

                object value = pi.GetValue(dst, null);
                DisplayNameAttribute displayName = pi.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
                string name = displayName != null ? displayName.DisplayName : item.Name;

                yield return new XChangesForA2300(string.Empty, name, string.Empty, value) { Offset = ++startIndex, SubSection = subSection };
            }
        }

        #endregion

        #region Components

        /// <summary>
        /// Disposes the designer container, which owns cmsEmpty, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dvSetup = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCommand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalPulseReset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxMinData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxMinCounter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dvHeaderA = new System.Windows.Forms.DataGridView();
            this.colhBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhIntervalMaxMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).BeginInit();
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
            this.colCommand,
            this.colTotalPulseReset,
            this.colMaxMinData,
            this.colMaxMinCounter});
            this.dvSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSetup.Location = new System.Drawing.Point(1, 25);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSetup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new System.Drawing.Size(437, 482);
            this.dvSetup.TabIndex = 2;
            this.dvSetup.TabStop = false;
            this.dvSetup.DataSourceChanged += new System.EventHandler(this.dvSetup_DataSourceChanged);
            this.dvSetup.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvSetup_CellFormatting);
            this.dvSetup.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseClick);
            this.dvSetup.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseDoubleClick);
            this.dvSetup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvSetup_CellPainting);
            this.dvSetup.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvSetup_CellParsing);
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
            // colCommand
            // 
            this.colCommand.HeaderText = "Command";
            this.colCommand.Name = "colCommand";
            this.colCommand.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCommand.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCommand.Width = 75;
            // 
            // colTotalPulseReset
            // 
            this.colTotalPulseReset.HeaderText = "Counter Clear";
            this.colTotalPulseReset.Name = "colTotalPulseReset";
            this.colTotalPulseReset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTotalPulseReset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalPulseReset.Width = 75;
            // 
            // colMaxMinData
            // 
            this.colMaxMinData.HeaderText = "Data Clear";
            this.colMaxMinData.Name = "colMaxMinData";
            this.colMaxMinData.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMaxMinData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMaxMinData.Width = 65;
            // 
            // colMaxMinCounter
            // 
            this.colMaxMinCounter.HeaderText = "Counter Clear";
            this.colMaxMinCounter.Name = "colMaxMinCounter";
            this.colMaxMinCounter.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMaxMinCounter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMaxMinCounter.Width = 65;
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
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.dvHeaderA);
            this.panel1.Location = new System.Drawing.Point(13, 34);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(439, 508);
            this.panel1.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(1, 24);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(437, 1);
            this.panel5.TabIndex = 1;
            // 
            // dvHeaderA
            // 
            this.dvHeaderA.AllowUserToAddRows = false;
            this.dvHeaderA.AllowUserToDeleteRows = false;
            this.dvHeaderA.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvHeaderA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvHeaderA.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvHeaderA.ColumnHeadersHeight = 24;
            this.dvHeaderA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvHeaderA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhBase,
            this.colhDO,
            this.colhIntervalMaxMin});
            this.dvHeaderA.Dock = System.Windows.Forms.DockStyle.Top;
            this.dvHeaderA.Location = new System.Drawing.Point(1, 1);
            this.dvHeaderA.Name = "dvHeaderA";
            this.dvHeaderA.ReadOnly = true;
            this.dvHeaderA.RowHeadersVisible = false;
            this.dvHeaderA.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvHeaderA.RowTemplate.Height = 25;
            this.dvHeaderA.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvHeaderA.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dvHeaderA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvHeaderA.Size = new System.Drawing.Size(437, 23);
            this.dvHeaderA.TabIndex = 0;
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "Base Information";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 140;
            // 
            // colhDO
            // 
            this.colhDO.HeaderText = "Digital Output";
            this.colhDO.Name = "colhDO";
            this.colhDO.ReadOnly = true;
            this.colhDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDO.Width = 150;
            // 
            // colhIntervalMaxMin
            // 
            this.colhIntervalMaxMin.HeaderText = "Interval Max/Min";
            this.colhIntervalMaxMin.Name = "colhIntervalMaxMin";
            this.colhIntervalMaxMin.ReadOnly = true;
            this.colhIntervalMaxMin.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhIntervalMaxMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhIntervalMaxMin.Width = 130;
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
            this.ubClose.Location = new System.Drawing.Point(446, 5);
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
            this.usRight.Location = new System.Drawing.Point(455, 24);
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
            this.pBottom.Size = new System.Drawing.Size(465, 48);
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
            this.usBottom.Size = new System.Drawing.Size(441, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(387, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 1;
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
            this.usReset.Location = new System.Drawing.Point(316, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(288, 7);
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
            this.usTop.Size = new System.Drawing.Size(465, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "DCM Control [A2350]";
            // 
            // ViewA2300DCMControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300DCMControl";
            this.Size = new System.Drawing.Size(465, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer-created controls. dvSetup is the bound data grid, dvHeaderA is the group header
        /// row above it, and pBottom holds the status label, the buttons and the loading spinner.
        /// </summary>
        private DataGridView dvSetup;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colSubunitID;
        private DataGridViewTextBoxColumn colCommand;
        private DataGridViewTextBoxColumn colTotalPulseReset;
        private DataGridViewTextBoxColumn colMaxMinData;
        private DataGridViewTextBoxColumn colMaxMinCounter;
        private ContextMenuStrip cmsEmpty;
        private Panel panel1;
        private Panel panel5;
        private DataGridView dvHeaderA;
        private DataGridViewTextBoxColumn colhBase;
        private DataGridViewTextBoxColumn colhDO;
        private DataGridViewTextBoxColumn colhIntervalMaxMin;
        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserSideDock usRight;
        private UserPanelTrail pBottom;
        private UserLabelUnderline usBottom;
        private UserButtonTrail usApply;
        private UserButtonTrail usReset;
        private UserLoading userLoading;
        private UserMenuTitle usTop;

        #endregion
    }
}
