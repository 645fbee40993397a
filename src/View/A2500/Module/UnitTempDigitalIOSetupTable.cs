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
using LanvoNix.View.A2500.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Module
{
    [ToolboxItem(false)]
    public partial class UnitTempDigitalIOSetupTable : UserControl, IPollableAlias
    {
        #region SECTION 1 : Constructors and Destructors

        public UnitTempDigitalIOSetupTable()
        {
            _ipList = new List<String>();
            _configs = new BindingList<UnitTempDigitalIOSetupWatch>();
            _comparer = new ComparerIPAddress();

            this.InitializeComponent();
            this.InitializeBindings();
            this.InitializePopups();
        }

        #endregion

        #region SECTION 2 : Properties

        public DaldadexType Alias { get; set; }

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // Setting this also shows or hides the close button.
            set { _isUserDisposable = ubClose.Visible = value; }
        }

        #endregion

        #region SECTION 3 : Members

        private readonly Object _syncObject = new Object();
        private readonly ComparerIPAddress _comparer;
        private BindingList<UnitTempDigitalIOSetupWatch> _configs;
        private int _count;
        private bool _isUserDisposable;
        private List<String> _ipList;
        
        // popups
        private ContextMenu<PopupDOPolarity> _cmPolarity;
        private ContextMenu<PopupDOTypeForTemp> _cmDOType;
        private ContextMenu<PopupDOHoldMode> _cmDOHoldMode;
        private ContextMenu<PopupDOControl> _cmControl;
        private ContextMenu<PopupDitto> _cmDitto;
        #endregion

        #region SECTION 4 : Event Handlers

        /// <summary>
        /// Hides any range tooltip so it does not stay on screen after the control's handle is
        /// gone.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();

            base.OnHandleDestroyed(e);
        }

        #endregion

        #region SECTION 5 : Methods

        public bool AssignMany(String singleAddress, List<String> addressList)
        {
            // Copies the list, so later changes to the caller's list do not reach this control.
            _ipList = addressList.ToList();

            return true;
        }

        public void ApplyMany(List<String> ipAddrApply = null)
        {
            var _ipApply = (ipAddrApply ?? _ipList).ToList();
            // True only when some known address is missing from this run, as in a retry of failed
            // devices. A null argument applies to every address in _ipList, so the flag is then
            // false.
            var isResending = _ipList.Except(_ipApply).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs this on the calling thread, so Apply is disabled and the
                // spinner is shown before the batch starts.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // apply
                WatchableHandler
                    .From(Alias)
                    .ApplyChanges(_ipApply, GetChangesLambda, SetLambda, isResending,
                    (ts, result, isChanged) =>
                    {
                        // _count is shared with RefreshMany, so the number keeps rising across
                        // both actions, e.g. "Apply | #4 | … | 812 ms".
                        usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                        ubApply.Enabled = true;
                        ubApply.Focus();
                        userLoading.Visible = false;

                        // When nothing was written, there is no retry prompt and no re-read, and
                        // the grid keeps its edited values.
                        if (!isChanged) return;

                        if (result.Fail.Count > 0)
                        {
                            var _fp = new FormPopupBox
                            {
                                Ctrl = new A3700.PanelRetry { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent,
                            };

                            if (_fp.ShowDialog() == DialogResult.Yes)
                            {
                                // A retry passes only the failed addresses, so that pass runs with
                                // isResending set.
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
                    });
            }
        }

        public void RefreshMany()
        {
            // Snapshot of the address list, so a later AssignMany does not change the devices this
            // read covers.
            var _ipApply = new List<String>(_ipList);

            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // read
                WatchableHandler
                    .From(Alias)
                    .Refresh(_ipApply, GetLambda, CancellationToken.None,
                    (ts, data) =>
                    {
                        usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                        AResult.Try(() => System.Windows.Forms.Application.DoEvents());
                        AResult.Try(() => FillSpread(data), true);

                        userLoading.Visible = false;
                        ubReset.Enabled = true;
                        ubReset.Focus();
                    });
            }
        }

        /// <summary>
        /// Pairs each device record with the grid row that has the same IP address and module ID.
        /// The first match wins, and records with no matching row produce no changes. A null
        /// provider becomes an empty list.
        /// </summary>
        internal static List<XChangesCore> GetChangesFrom(String ipCurr, List<StuffUnitTempDigitalIOSetup> list, 
            List<UnitTempDigitalIOSetupWatch> configs, List<IParseProvider> provider)
        {
            provider = provider ?? new List<IParseProvider>();

            var _gdcs = configs
                .Where(f => f.IPAddress.Parameter.Equals(ipCurr))
                .ToList();

            var _dvws = list
                .Select(f => new { Config = f, View = _gdcs.FirstOrDefault(g => f.ModuleID.Equals(g.ModuleID.Parameter)) })
                .Where(f => f.View != null)
                .Select(f => new { ModuleID = f.Config.ModuleID, Changes = f.View.GetChangesFrom(new[] { f.Config }, provider).ToList() })
                .ToList();

            // Each change is stamped with the module ID of the record it came from, so changes
            // from several modules can be flattened into one list.
            foreach (var _dvw in _dvws)
                foreach (var _hs in _dvw.Changes)
                    _hs.ModuleID = _dvw.ModuleID;

            var _bts_target = _dvws
                .SelectMany(f => f.Changes)
                .ToList<XChangesCore>();

            return _bts_target;
        }

        private void InitializeBindings()
        {
            // All columns start read-only. Only the three time columns accept typed edits, and the
            // enum columns are changed through the popups.
            dvMainHeader.InitializeSpreadForSetup();
            dvMain.InitializeSpreadForSetup();

            // main
            BizBinding.AddEventCellFormatting_XObject(dvMain);
            BizBinding.AddEventCellParsing_XObject(dvMain);
            dvMain.AutoGenerateColumns = false;
            dvMain.DataSource = _configs;
            dvMain.DefaultCellStyle.ApplyStyle(ViewConstant.StyleDefault);

            colIPAddr.DataPropertyName      = "IPAddress";
            colModuleID.DataPropertyName    = "ModuleID";
            colDIPolarity.DataPropertyName  = "DIPolarity";
            colDOPolarity.DataPropertyName  = "DOPolarity";
            colDOType.DataPropertyName      = "DOType";
            colDOPulsePeriod.DataPropertyName   = "DOPeriod";
            colDOPulseOnTime.DataPropertyName   = "DOOnTime";
            colDOHoldTime.DataPropertyName      = "DOHoldTime";
            colDOHoldeMode.DataPropertyName     = "DOHoldMode";
            colControl.DataPropertyName         = "DOControl";

            // Size 9 font for the group header, the IP and ID columns and the numeric columns. The
            // enum columns keep the editable style's font.
            var _font = new Font(dvMain.Font.FontFamily, 9);

            foreach (DataGridViewColumn _chm in dvMainHeader.Columns) _chm.DefaultCellStyle.Font = _font;

            // base
            var cols_text = new[] { colIPAddr, colModuleID };
            var cols_digt = new[] { colDOPulsePeriod, colDOPulseOnTime, colDOHoldTime };
            foreach (DataGridViewColumn _cm in dvMain.Columns)
            {
                _cm.ReadOnly = true;

                if (cols_text.Contains(_cm))
                {
                    _cm.DefaultCellStyle.Font = _font;
                }
                else
                {
                    _cm.DefaultCellStyle.ApplyStyle(ViewConstant.StyleEditable);

                    if (cols_digt.Contains(_cm))
                    {
                        _cm.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        _cm.DefaultCellStyle.Font = _font;
                        
                        _cm.ReadOnly = false;
                    }
                }
            }
        }

        private void InitializePopups()
        {
            _cmPolarity = new ContextMenu<PopupDOPolarity>();
            _cmDOType = new ContextMenu<PopupDOTypeForTemp>();
            _cmDOHoldMode = new ContextMenu<PopupDOHoldMode>();
            _cmControl = new ContextMenu<PopupDOControl>();

            _cmPolarity.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmPolarity.InnerControl, ee);
            _cmDOType.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmDOType.InnerControl, ee);
            _cmDOHoldMode.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmDOHoldMode.InnerControl, ee);
            _cmControl.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmControl.InnerControl, ee);

            _cmDitto = new ContextMenu<PopupDitto>();
            // Acts only when an item was clicked. Read-only cells and non-XObject cells are
            // skipped. A parsed value replaces the parameter only when its type matches the
            // current one, so a value of another type leaves the cell unchanged.
            _cmDitto.Closing += (ss, ee) =>
            {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

                var _scs = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (_scs == null) return;

                foreach (var _sc in _scs)
                {
                    if (_sc.ReadOnly) continue;

                    var _xo = _sc.Value as XObject;
                    if (_xo == null) continue;

                    if (_xo.Converter != null)
                    {
                        var _value = _xo.Converter.ParseHandler(_cmDitto.InnerControl.Value);

                        if (_value != null && _value.GetType() == _xo.Parameter.GetType())
                            _xo.Parameter = _value;
                    }

                    // The XObject is assigned back even when unchanged, so the cell sees a value
                    // write.
                    _sc.Value = _xo;
                }

                // Each row is invalidated once, however many of its cells were set.
                var _rws = _scs
                    .Select(f => f.OwningRow)
                    .Distinct()
                    .ToList();

                foreach (var _rw in _rws)
                {
                    _rw.DataGridView.InvalidateRow(_rw.Index);
                }
            };
        }

        private List<StuffUnitTempDigitalIOSetup> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var module = (A2500Module)new TamperedModbus(Alias, d);

            return module.GetUnitTempDigitalIOSetup();
        }

        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider)
        {
            // target from instrument
            var _bts_target = GetLambda(d, CancellationToken.None);

            // source from gui
            var _current_ip = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var _guis = new List<UnitTempDigitalIOSetupWatch>();
            if (_configs != null && _configs.Any())
                _guis.AddRange(_configs);

            return GetChangesFrom(_current_ip, _bts_target, _guis, provider);
        }

        /// <summary>
        /// Reads the device again and writes only modules whose grid row changed that fresh copy.
        /// Modules missing on the device are skipped. Control and setup are unlocked before the
        /// write, and the call pauses 200 ms after it.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var module = (A2500Module)new TamperedModbus(Alias, d);
            var _current_ip = IPEndPointEx.ToAddressString(d.IpEndpoint);

            // prev
            var _from = module.GetUnitTempDigitalIOSetup();

            // curr
            var _gdcs = new List<UnitTempDigitalIOSetupWatch>();
            if (_configs != null && _configs.Any())
                _gdcs.AddRange(_configs);

            var _dvcs = _gdcs
                .Where(f => f.IPAddress.Parameter.Equals(_current_ip))
                .Select(f =>
                {
                    var _after = _from.FirstOrDefault(h => f.ModuleID.Parameter.Equals(h.ModuleID));
                    if (_after == null) return null;

                    bool _changed;
                    f.WriteChangesTo(_after, out _changed);
                    if (!_changed) return null;

                    return Applicable.From(_after, f.GetFilter());
                })
                .Where(f => f != null)
                .ToList();

            // apply
            module.UnlockControl();
            module.UnlockSetup();

            module.SetUnitTempDigitalIOSetup(_dvcs);

            System.Threading.Thread.Sleep(200);
        }

        /// <summary>
        /// The IP address is stamped onto each record before sorting because it is the sort key.
        /// Rows come out ordered by _comparer.
        /// </summary>
        private void FillSpread(List<Wrapper<List<StuffUnitTempDigitalIOSetup>>> data)
        {
            // update every IPAddress
            foreach (var _hr in data)
                foreach (var _te in _hr.Data)
                    _te.IPAddress = _hr.IPAddress;

            var _bts = data
                .SelectMany(f => f.Data)
                .Where(f => f != null)
                .OrderBy(f => f.IPAddress, _comparer)
                .Select(f =>
                {
                    var _ds = new UnitTempDigitalIOSetupWatch();
                    _ds.ApplyChanges(f);

                    return _ds;
                })
                .ToList();

            lock (_syncObject)
            {
                // A new list replaces the grid source under the lock shared with apply, refresh
                // and close.
                _configs = new BindingList<UnitTempDigitalIOSetupWatch>(_bts);
                dvMain.DataSource = _configs;
            }

            dvMain.ClearSelection();
        }

        /// <summary>
        /// Right-click opens a popup on any XObject cell without the default style. Double-click
        /// opens one only in read-only (popup-edited) columns, so a double-click on a time column
        /// goes to normal cell editing.
        /// </summary>
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, Boolean isDoubleClick)
        {
            // Get the current cell
            var _cell = dv[e.ColumnIndex, e.RowIndex];
            
            // Ignore if cell is in edit mode
            if (_cell.IsInEditMode) return;

            // Check the style tag of this cell if allowed dropdown
            if (Object.Equals(_cell.InheritedStyle.Tag, ViewConstant.StyleDefault.Tag)) return;

            var _xo = _cell.Value as XObject;
            if (_xo == null) return;

            var _col = dv.Columns[e.ColumnIndex];
            if (!_col.ReadOnly & isDoubleClick) return;

            // Select only along column
            if (!dv.SelectedCells.Contains(_cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = _cell;
                _cell.Selected = true;
            }
            else
            {
                var _cells = dv.SelectedCells;
                dv.ClearSelection();

                foreach (DataGridViewCell _other in _cells) _other.Selected = (_other.ColumnIndex == _cell.ColumnIndex);
            }

            // evaluate origin
            var _origin = new Rectangle(
                MousePosition.X - e.X,
                MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            var _cs = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // The ditto popup serves the typed columns. The switch below has no case for their
            // property names, so no second popup opens.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;

                _cmDitto.InnerControl.Source = _cs;
                _cmDitto.InnerControl.Value = _cell.FormattedValue; 
                _cmDitto.InnerControl.ValueTitle = _col.HeaderText;
                _cmDitto.Show(_origin);
            }
            
            switch (_col.DataPropertyName)
            {
                // DI polarity uses the DO polarity popup and opens only when the parameter is a
                // ModuleDOPolarity.
                case "DIPolarity":
                    
                    if(_xo.Parameter is ModuleDOPolarity)
                    {
                        var _vp = (ModuleDOPolarity)_xo.Parameter;

                        _cmPolarity.InnerControl.Source = _cs;
                        _cmPolarity.InnerControl.Value = _vp;
                        _cmPolarity.Show(_origin);

                        break;
                    }

                    break;

                case "DOPolarity":

                    if (!(_xo.Parameter is ModuleDOPolarity)) break;
                    
                    var _dp = (ModuleDOPolarity)_xo.Parameter;
                    
                    _cmPolarity.InnerControl.Source = _cs;
                    _cmPolarity.InnerControl.Value = _dp;
                    _cmPolarity.Show(_origin);

                    break;

                case "DOType":
                    
                    if (!(_xo.Parameter is ModuleDOModeForTemp)) break;

                    var _tp = (ModuleDOModeForTemp)_xo.Parameter;
                    
                    _cmDOType.InnerControl.Source = _cs;
                    _cmDOType.InnerControl.Value = _tp;
                    _cmDOType.Show(_origin);

                    break;

                case "DOHoldMode":

                    if (!(_xo.Parameter is ModuleDOHoldMode)) break;

                    var _hi = (ModuleDOHoldMode)_xo.Parameter;

                    _cmDOHoldMode.InnerControl.Source = _cs;
                    _cmDOHoldMode.InnerControl.Value = _hi;
                    _cmDOHoldMode.Show(_origin);

                    break;

                case "DOControl":

                    if (!(_xo.Parameter is ModuleDOControl)) break;

                    var _di = (ModuleDOControl)_xo.Parameter;

                    _cmControl.InnerControl.Source = _cs;
                    _cmControl.InnerControl.Value = _di;
                    _cmControl.Show(_origin);                    

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Every cell in the popup's source receives the chosen value. Read-only state and value
        /// type are not checked here.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var _cs = inner.Source as List<DataGridViewCell>;
            if (_cs == null) return;

            foreach (var _c in _cs)
            {
                var _xo = _c.Value as XObject;
                if (_xo != null) _xo.Parameter = inner.Value;
            }

            var _rws = _cs
                .Select(f => f.OwningRow)
                .Distinct()
                .ToList();

            foreach (var _gdr in _rws)
                UpdateRowStyle(_gdr.DataGridView, _gdr.Index);
        }

        private void UpdateRowStyle(DataGridView dv, Int32 rowIndex)
        {
            if (dv == null || dv.IsDisposed) return;

            dv.InvalidateRow(rowIndex);
        }

        #endregion

        #region SECTION 6 : Event Handlers

        private void UbApply_Click(Object sender, EventArgs e)
        {
            // Both the warning and the password must be confirmed, in this order, before anything
            // is sent.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void UbReset_Click(Object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Takes the same lock as apply and refresh. The control removes and disposes itself only
        /// when its parent is a Panel; otherwise the click does nothing.
        /// </summary>
        private void UbClose_Click(Object sender, EventArgs e)
        {
            // for syncObject
            lock (_syncObject)
            {
                var _nd = this.Parent as Panel;
                if (_nd == null) return;

                _nd.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// A range tooltip appears only for a single selected cell whose converter supplies a
        /// range. The finally block hides the tooltip on every other path, including exceptions.
        /// </summary>
        private void DvMain_CellEnter(Object sender, DataGridViewCellEventArgs e)
        {
            var _dv = sender as DataGridView;
            if (_dv == null) return;

            var _only = true;

            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (_dv.SelectedCells.Count != 1) return;
                
                var _xo = _dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (_xo == null) return;

                var _iec = _xo.Converter as IParseProviderRange;
                if (_iec == null) return;

                _only = false;

                var _origin = _dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The cell rectangle is relative to the grid, so the offset turns it into
                // coordinates of this control.
                _origin.Offset(_dv.Left, _dv.Top);

                BizBinding.ShowToolTipWithRangeManual(this, _origin, _iec);
            }
            finally 
            { 
                if (_only) BizBinding.HideToolTip();
            }
        }

        private void DvMain_CellEndEdit(Object sender, DataGridViewCellEventArgs e)
        {
            this.UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }

        /// <summary>
        /// Cells without a converter get the default style, which also stops HandleCellMouseClick
        /// from opening popups on them. Selection colour is a 50 blend of the object's back colour.
        /// </summary>
        private void DvMain_CellFormatting(Object sender, DataGridViewCellFormattingEventArgs e)
        {
            var _xo = e.Value as XObject;
            if (_xo == null) return;

            if (_xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewConstant.StyleDefault);
            }
            else
            {
                e.CellStyle.ApplyStyle(ViewConstant.StyleEditable);

                if (e.CellStyle.BackColor != _xo.BackColor)
                {
                    e.CellStyle.BackColor = _xo.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(_xo.BackColor, 50);
                }
            }
        }

        private void DvMain_CellLeave(Object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        private void DvMain_CellMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            var _dv = sender as DataGridView;
            if (_dv == null) return;
                        
            this.HandleCellMouseClick(_dv, e, false);
        }

        private void DvMain_CellMouseDoubleClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            var _dv = sender as DataGridView;
            if (_dv == null) return;

            this.HandleCellMouseClick(_dv, e, true);
        }

        private void DvMain_CellPainting(Object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0) return;

            var _dv = sender as DataGridView;
            if (_dv == null) return;

            // Default painting runs first, so the border and the combo marker are drawn on top.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            switch (_dv.Columns[e.ColumnIndex].DataPropertyName)
            {
                case "ModuleID":
                case "DIPolarity":
                    ViewConstant.DrawHeader(e.Graphics, e.CellBounds);

                    break;
                default:
                    break;
            }

            // The guide border above also applies to header cells, which stop here.
            if (e.RowIndex < 0) return;

            var _cell = _dv[e.ColumnIndex, e.RowIndex];
            var _xo = _cell.Value as XObject;
            if (_xo == null) return;
            if (_xo.Converter is IParseEnum) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, _cell.Selected);
        }

        private void DvMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Keeps the "Base Information" group cell as wide as the IP and ID columns together.
            // The IP column fills, so it changes on resize. For example, 112 + 45 = 157.
            if (e.Column == colIPAddr) colhBase.Width = colIPAddr.Width + colModuleID.Width;
        }

        private void DvMainHeader_CellPainting(Object sender, DataGridViewCellPaintingEventArgs e)
        {
            var _hv = sender as DataGridView;
            if (_hv == null) return;
                       
            if (e.ColumnIndex < 0) return;
            // The last group column is left to default painting and gets no guide border.
            if (e.ColumnIndex >= _hv.ColumnCount - 1) return;
                        
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
        }

        #endregion


    }
}
