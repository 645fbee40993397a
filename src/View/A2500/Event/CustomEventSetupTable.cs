/*
 * Shows the custom event setup of one device in a grid, lets the user edit it, and writes the
 * edits back over Modbus TCP. AssignMany picks the device address. RefreshMany reads that device's
 * records through WatchableEx with GetLambda, and FillSpread rebuilds the bound list from them.
 * ApplyMany gives GetChangesLambda and SetLambda to WatchableEx, which lists the changes and then
 * writes only the records that changed. Every grid cell holds an XObject whose Converter sets its
 * style, whether it can be typed into, and which popup a click opens. The _configs list is read by
 * the grid, both lambdas and FillSpread, and is replaced under _syncObject on every refresh.
 */
using LanvoNix.Properties;
using LanvoNix.Util;
using LanvoNix.View.A2500.Popups;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Event;
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Event
{
    [ToolboxItem(false)]
    public partial class CustomEventSetupTable : UserControl, IPollable
    {
        /// <summary>
        /// Counter shared by Apply and Refresh completions; it is incremented before each status
        /// line is written, so both kinds of run number from one sequence.
        /// </summary>
        private int _count;
        /// <summary>
        /// Address of the single device this table reads and writes; both ApplyMany and RefreshMany
        /// build their one-item address list from it.
        /// </summary>
        private string _ipSelected;
        /// <summary>
        /// Row models bound to dvMain. FillSpread swaps in a new instance on each refresh, so code
        /// must read the field each time rather than keep a reference to it.
        /// </summary>
        private BindingList<CustomEventSetupWatch> _configs;
        /// <summary>
        /// Orders refreshed records by their IP address before they are wrapped into rows.
        /// </summary>
        private ComparerIPAddress _comparer;
        private bool _isUserDisposable;
        /// <summary>
        /// Lock held while Apply or Refresh start, while FillSpread swaps the bound list, and while
        /// the close button detaches the control.
        /// </summary>
        private object _syncObject = new object();

        /// <summary>
        /// Setting this to true shows the close button, whose handler removes the control from a
        /// parent Panel and disposes it.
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
        /// One popup per enumerated column; each popup's Closing handler writes the chosen value
        /// into the cells stored in its Source.
        /// </summary>
        private Presentation.ContextMenu<PopupCustomEventSourceType> _cmSourceType;
        private Presentation.ContextMenu<PopupCustomEventDetection> _cmDetection;
        private Presentation.ContextMenu<PopupCustomEventDataType> _cmDataType;
        private Presentation.ContextMenu<PopupCustomEventModuleType> _cmModuleType;
        private Presentation.ContextMenu<PopupCustomEventModuleID> _cmModuleID;
        private Presentation.ContextMenu<PopupCustomEventPhaseType> _cmPhaseType;
        /// <summary>
        /// Popup for editable columns; it copies one typed value into every selected cell of the
        /// same kind.
        /// </summary>
        private Presentation.ContextMenu<PopupDitto> _cmDitto;

        /// <summary>
        /// AdjustSpread sets the width to _widthOrig minus _widthDelta, or resizes the parent popup
        /// form by the same amount.
        /// </summary>
        private int _widthOrig;
        private int _widthDelta;

        public CustomEventSetupTable()
        {
            // The list must exist before InitializeBindings, which binds dvMain.DataSource to it;
            // InitializeBindings in turn needs the designer columns from InitializeComponent.
            _configs = new BindingList<CustomEventSetupWatch>();
            _comparer = new ComparerIPAddress();
            InitializeComponent();
            InitializeBindings();
            InitializePopups();
            foreach (var column in new DataGridViewColumn[] { })
                column.Visible = false;
            // The width is captured after InitializeComponent so that it is the designer size.
            _widthOrig = Width;
            _widthDelta = new DataGridViewColumn[] { }
                .Sum(f => f.Width);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Hides the shared range tooltip, which could otherwise stay on screen after this
            // control's window is gone.
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Returns false and changes nothing when the same address is assigned again; otherwise it
        /// stores the address and shows it, and a null address shows as empty text.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipSelected == singleAddress) return false;
            _ipSelected = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? string.Empty;
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Runs synchronously on the calling thread before the apply starts, disabling Apply
            // and showing the spinner until actComplete undoes both.
            var actBegin = new Action(() => 
            {
                usApply.Enabled = false;
                userLoading.Visible = true;
            });
            var actComplete = new OnCompleteApply((ts, result, isChanged) =>
            {
                // Produces a status line such as "Apply | #3 | 10:15:42 | 87 ms". The run number
                // comes from _count and the time span from ts.
                usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                usApply.Enabled = true;
                userLoading.Visible = false;
                // When nothing changed, no follow-up refresh or retry happens.
                if (!isChanged) return;
                // On failures the retry popup is shown with the batch result. Answering Yes calls
                // ApplyMany with the failed addresses; any other answer re-reads the device
                // through RefreshMany.
                if (result.Fail.Count > 0)
                {
                    var form = new View.Borderless.FormPopupBox();
                    form.Ctrl = new A3700.PanelRetry() { BatchResult = result };
                    form.StartPosition = FormStartPosition.CenterParent;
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
            });
            var listIPAddr = new List<string>() { _ipSelected };
            lock (_syncObject)
            {
                new Task(actBegin).RunSynchronously();
                // WatchableEx calls GetChangesLambda to build the change list and SetLambda to
                // write it, then reports through actComplete.
                WatchableEx.ApplyChangesManually(listIPAddr, GetChangesLambda, SetLambda, false, actComplete);
            }
        }

        public void RefreshMany()
        {
            var actBegin = new Action(() => 
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            });
            // Completion of a refresh. The layout step and DoEvents run before FillSpread, so the
            // width change is processed by the message loop before the rows are rebuilt.
            var actComplete = new OnComplete<Wrapper<List<StuffCustomEventSetup>>>((ts, data) =>
            {
                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                AResult.Try(() => 
                {
                    AdjustSpread();
                }, false);
                AResult.Try(() => 
                {
                    Application.DoEvents();
                }, false);
                AResult.Try(() =>
                {
                    FillSpread(data);
                }, true);
                usReset.Enabled = true;
                userLoading.Visible = false;
            });

            var listIPAddr = new List<string>() { _ipSelected };
            lock (_syncObject)
            {
                new Task(actBegin).RunSynchronously();
                // GetLambda reads the records for each address, and actComplete receives them
                // wrapped with their address.
                WatchableEx.RefreshManually(listIPAddr, GetLambda, CancellationToken.None, actComplete);
            }
        }

        private void InitializeBindings()
        {
            // AutoGenerateColumns is turned off before DataSource is set, so only the designer
            // columns appear.
            _ExtensionsView.InitializeSpreadForSetup(dvMain);
            BizBinding.AddEventCellParsing_XObject(dvMain);
            dvMain.AutoGenerateColumns = false;
            dvMain.DataSource = _configs;
            dvMain.DefaultCellStyle.ApplyStyle(ViewConstant.StyleDefault);
            dvMain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            dvMain.RowTemplate.MinimumHeight = 23;

            // These names must match properties of CustomEventSetupWatch. HandleCellMouseClick,
            // CellPainting and KeyDown also switch on the same strings, so a rename has to change
            // every one of them.
            colIndex.DataPropertyName = "Index";
            colSource.DataPropertyName = "SourceType";
            colModuleID.DataPropertyName = "ModuleID";
            colModuleType.DataPropertyName = "ModuleType";
            colEventType.DataPropertyName = "EventType";
            colDataType.DataPropertyName = "DataType";
            colPhase.DataPropertyName = "DataPhase";
            colDataOffset.DataPropertyName = "DataOffset";
            colDelay.DataPropertyName = "DelayMsec";
            colLedTimeout.DataPropertyName = "LedTimeout";
            colValueStart.DataPropertyName = "ValueStart";
            colValueEnd.DataPropertyName = "ValueEnd";
            colValueOff.DataPropertyName = "ValueOff";
            colDescription.DataPropertyName = "Description";

            var fontConstant = new Font(dvMain.Font.FontFamily, 9);
            var columnsConstant = new DataGridViewColumn[]
            {
                colIndex
            };
            var columsEditable = new DataGridViewColumn[]
            {
                colDataOffset,
                colDelay,
                colValueStart,
                colValueEnd,
                colValueOff,
                colLedTimeout
            };
            var columnsEditable2 = new DataGridViewColumn[]
            {
                colDescription
            };
            // Every column starts read-only. Only the numeric columns and Description become
            // writable. All other non-constant columns get the editable look but stay read-only,
            // and their values change only through popups.
            foreach (DataGridViewColumn column in dvMain.Columns)
            {
                column.ReadOnly = true;
                if (columnsConstant.Contains(column))
                {
                    column.DefaultCellStyle.Font = fontConstant;
                }
                else
                {
                    column.DefaultCellStyle.ApplyStyle(ViewConstant.StyleEditable);
                    if (columsEditable.Contains(column))
                    {
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        column.DefaultCellStyle.Font = fontConstant;
                        column.ReadOnly = false;
                    }
                    else if (columnsEditable2.Contains(column))
                    {
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        column.DefaultCellStyle.Font = fontConstant;
                        column.ReadOnly = false;
                    }
                }
            }
        }

        private void InitializePopups()
        {
            _cmSourceType = new Presentation.ContextMenu<PopupCustomEventSourceType>();
            _cmDetection = new Presentation.ContextMenu<PopupCustomEventDetection>();
            _cmDataType = new Presentation.ContextMenu<PopupCustomEventDataType>();
            _cmModuleType = new Presentation.ContextMenu<PopupCustomEventModuleType>();
            _cmModuleID = new Presentation.ContextMenu<PopupCustomEventModuleID>();
            _cmPhaseType = new Presentation.ContextMenu<PopupCustomEventPhaseType>();

            // Each popup's Closing handler calls HandlePopupCloseWithRow with the value type that
            // its popup produces; the module ID popup produces ushort.
            _cmSourceType.Closing += (ss, ee) => HandlePopupCloseWithRow<CustomEventSourceType>(_cmSourceType.InnerControl, ee);

            _cmDetection.Closing += (ss, ee) => HandlePopupCloseWithRow<CustomEventDetection>(_cmDetection.InnerControl, ee);

            _cmDataType.Closing += (ss, ee) => HandlePopupCloseWithRow<CustomEventDataType>(_cmDataType.InnerControl, ee);

            _cmModuleType.Closing += (ss, ee) => HandlePopupCloseWithRow<CustomEventModuleType>(_cmModuleType.InnerControl, ee);

            _cmModuleID.Closing += (ss, ee) => HandlePopupCloseWithRow<ushort>(_cmModuleID.InnerControl, ee);

            _cmPhaseType.Closing += (ss, ee) => HandlePopupCloseWithRow<CustomEventPhaseType>(_cmPhaseType.InnerControl, ee);

            _cmDitto = new Presentation.ContextMenu<PopupDitto>();
            _cmDitto.Closing += (ss, ee) =>
            {
                // Values are copied only when the user picked an item, not when the popup closed
                // for any other reason.
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
                var cells = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (cells == null) return;
                foreach (var cell in cells)
                {
                    // Cells that are read-only are skipped. A value is stored only if the cell's
                    // Converter parses the typed text into the same runtime type as the current
                    // Parameter, so an unparsable or wrongly typed value leaves that cell as it
                    // was.
                    if (cell.ReadOnly) continue;
                    var xo = cell.Value as XObject;
                    if (xo == null) continue;
                    if (xo.Converter != null)
                    {
                        var src = xo.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (src != null && src.GetType() == xo.Parameter.GetType()) xo.Parameter = src;
                    }
                    // Writing the XObject back through cell.Value pushes the change into the bound
                    // row, and the rows are then invalidated so they repaint.
                    cell.Value = xo;
                }
                var rows = cells.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var row in rows) row.DataGridView.InvalidateRow(row.Index);
            };
        }

        /// <summary>
        /// Reads the full custom event setup from the device on the given connection.
        /// GetChangesLambda and SetLambda both use it.
        /// </summary>
        private List<StuffCustomEventSetup> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var ev = new A2500Event(d);
            return ev.GetCustomEventSetup();
        }

        private List<XChangesForA2500> GetChangesLambda(ModbusTcpClient d, List<Parsers.IParseProvider> provider)
        {
            provider = provider ?? new List<Parsers.IParseProvider>();

            // The device's current records are compared with the grid rows that belong to this
            // connection's address, matched by Index; records without a matching row are dropped.
            var configsSrc = GetLambda(d, CancellationToken.None);
            string ipCurr = d.IpEndpoint.Address.ToString();
            var configsNow = _configs.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();
            var vList = configsSrc
                .Select(f => new { Config = f, View = configsNow.FirstOrDefault(g => f.Index.Equals(g.Index.Parameter)) })
                .Where(f => f.View != null)
                .Select(f => new { Index = f.Config.Index, Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, false).ToList() })
                .ToList();
            // Each change name gets its record index as a prefix, so a change named "Delay" on
            // index 3 becomes "<Index 3> Delay" in the change list.
            foreach (var item in vList)
                foreach (var vSub in item.Changes)
                    vSub.Name = string.Format("<Index {0}> {1}", item.Index, vSub.Name);
            return vList.SelectMany(f => f.Changes).ToList();
        }

        private void SetLambda(ModbusTcpClient d)
        {
            var ev = new A2500Event(d);
            string ipCurr = d.IpEndpoint.Address.ToString();
            // The device's own records are read again and used as the templates. WriteChangesTo
            // copies a row's edits into the matching record and reports whether any field
            // differed, so only changed records are kept.
            var configsPrv = ev.GetCustomEventSetup();
            var listConfInput = _configs
                .ToList()
                .Where(f => f.IPAddress.Parameter.Equals(ipCurr))
                .Select(f => { 
                    var confOld = configsPrv.FirstOrDefault(h => f.Index.Parameter.Equals(h.Index));
                    if (confOld == null) return null;
                    bool isChanged = false;
                    f.WriteChangesTo(confOld, out isChanged);
                    if (!isChanged) return null;
                    return confOld;
                })
                .Where(f => f != null)
                .ToList();
            // If no record changed, the method returns before the two unlock calls, so the device
            // is neither unlocked nor written. Otherwise both unlocks happen before
            // SetCustomEventSetup.
            if (!listConfInput.Any()) return;
            ev.UnlockControl();
            ev.UnlockSetup();
            ev.SetCustomEventSetup(listConfInput);
        }

        private void FillSpread(List<Wrapper<List<StuffCustomEventSetup>>> data)
        {
            // Each record is stamped with the address of the wrapper it came from, so rows from
            // different devices can be told apart and sorted.
            foreach (var item in data)
            {
                foreach (var subitem in item.Data)
                    subitem.IPAddress = item.IPAddress;
            }
            var newConfigs = data
                .SelectMany(f => f.Data)
                .Where(f => f != null)
                .OrderBy(f => f.IPAddress, _comparer)
                .Select(f => { var val = new CustomEventSetupWatch(); val.ApplyChanges(f); return val; })
                .ToList();
            // The new list is swapped in and rebound under the lock shared with Apply and Refresh.
            // The selection is then cleared so that no cell looks selected after the rebind.
            lock (_syncObject)
            {
                _configs = new BindingList<CustomEventSetupWatch>(newConfigs);
                dvMain.DataSource = _configs;
            }
            dvMain.ClearSelection();
        }

        /// <summary>
        /// When the parent form is a popup view, the form is resized so that it keeps its current
        /// border around the new control width. For example, a form 40 px wider than the control
        /// gets width widDst + 40. Otherwise the control itself is resized.
        /// </summary>
        private void AdjustSpread()
        {
            int widDst = _widthOrig - _widthDelta;
            if (ParentForm is View.Borderless.IPopupView)
            {
                int widNormal = ParentForm.Width - Width;
                ParentForm.Width = widDst + widNormal;
            }
            else
            {
                Width = widDst;
            }
        }

        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            // Clicks on a cell being edited, or on a cell without an XObject, do nothing. A double
            // click on a writable column also returns here, so the grid's normal editing takes
            // over.
            if (cell.IsInEditMode) return;
            var xo = cell.Value as XObject;
            if (xo == null) return;
            var column = dv.Columns[e.ColumnIndex];
            if (!column.ReadOnly & isDoubleClick) return;
            // Screen rectangle of the clicked cell: the mouse's screen position minus its offset
            // inside the cell. A mouse at (500,300) with e.X=20 and e.Y=5 gives a top-left of
            // (480,295).
            var rectCell = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            // Clicking outside the selection selects only that cell. Clicking inside it keeps only
            // the selected cells that are in the same column and have the same Converter, so a
            // popup never writes into cells of a different kind.
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var listPrv = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell item in listPrv)
                {
                    var matchColumn = item.ColumnIndex == cell.ColumnIndex;
                    var matchEquiv = IsEquivalent(xo, item.Value as XObject);
                    item.Selected = matchColumn & matchEquiv;
                }
            }

            // Cells marked as not used never open a popup, although the selection change above
            // still happens.
            if (Equals(xo.Converter, CustomEventSetupWatch.ConvNotUsed)) return;
            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // Writable columns open the copy popup, filled with the clicked cell's formatted text.
            // No writable column's property name appears in the switch below, so these clicks open
            // only that popup.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                _cmDitto.InnerControl.Source = cells;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = column.HeaderText;
                _cmDitto.Show(rectCell);
            }

            switch (column.DataPropertyName)
            {
                case "SourceType":
                    if (!(xo.Parameter is CustomEventSourceType)) break;
                    _cmSourceType.InnerControl.Source = cells;
                    _cmSourceType.InnerControl.Value = (CustomEventSourceType)xo.Parameter;
                    _cmSourceType.Show(rectCell);
                    break;
                case "EventType":
                    if (!(xo.Parameter is CustomEventDetection)) break;
                    _cmDetection.InnerControl.Source = cells;
                    _cmDetection.InnerControl.Value = (CustomEventDetection)xo.Parameter;
                    _cmDetection.Show(rectCell);
                    break;
                case "DataType":
                    if (!(xo.Parameter is CustomEventDataType)) break;
                    // The data type popup opens only for the ConvDataType_All converter, and then
                    // with no restriction. Any other converter leaves the click without a popup.
                    if (Equals(xo.Converter, CustomEventSetupWatch.ConvDataType_All))
                    {
                        _cmDataType.InnerControl.Allowed = null;
                    }
                    else break;
                    _cmDataType.InnerControl.Source = cells;
                    _cmDataType.InnerControl.Value = (CustomEventDataType)xo.Parameter;
                    _cmDataType.Show(rectCell);
                    break;
                case "ModuleType":
                    if (!(xo.Parameter is CustomEventModuleType)) break;
                    // The module type converter decides which choices the popup offers:
                    // ConvModuleType_ModuleCm allows two types, ConvModuleType_Module allows four,
                    // and ConvModuleType_All allows every type. Any other converter opens no
                    // popup.
                    if (Equals(xo.Converter, CustomEventSetupWatch.ConvModuleType_ModuleCm))
                    {
                        _cmModuleType.InnerControl.Allowed = new List<CustomEventModuleType>()
                        {
                            CustomEventModuleType.CM3P,
                            CustomEventModuleType.CM1P,
                        };
                    }
                    else if (Equals(xo.Converter, CustomEventSetupWatch.ConvModuleType_Module))
                    {
                        _cmModuleType.InnerControl.Allowed = new List<CustomEventModuleType>()
                        {
                            CustomEventModuleType.CM3P,
                            CustomEventModuleType.CM1P,
                            CustomEventModuleType.IO,
                            CustomEventModuleType.TEMP
                        };
                    }
                    else if (Equals(xo.Converter, CustomEventSetupWatch.ConvModuleType_All))
                    {
                        _cmModuleType.InnerControl.Allowed = null;
                    }
                    else break;
                    _cmModuleType.InnerControl.Source = cells;
                    _cmModuleType.InnerControl.Value = (CustomEventModuleType)xo.Parameter;
                    _cmModuleType.Show(rectCell);
                    break;
                case "ModuleID":
                    if (!(xo.Parameter is UInt16)) break;
                    if (Equals(xo.Converter, CustomEventSetupWatch.ConvModuleID_Module))
                    {
                        // Offers MODULE_COUNT consecutive IDs that start at MODULE_MIN; a minimum
                        // of 1 with a count of 4 would give 1, 2, 3 and 4.
                        _cmModuleID.InnerControl.Allowed = Enumerable
                            .Range(_MyConstants.MODULE_MIN, _MyConstants.MODULE_COUNT)
                            .Select(f => (UInt16)f)
                            .ToList();
                    }
                    else if (Equals(xo.Converter, CustomEventSetupWatch.ConvModuleID_All))
                    {
                        _cmModuleID.InnerControl.Allowed = null;
                    }
                    else break;
                    _cmModuleID.InnerControl.Source = cells;
                    _cmModuleID.InnerControl.Value = (UInt16)xo.Parameter;
                    _cmModuleID.Show(rectCell);
                    break;
                case "DataPhase":
                    if (!(xo.Parameter is CustomEventPhaseType)) break;
                    // The converter sets the popup's IsAverage flag. Any converter other than the
                    // two offset converters opens no popup.
                    if (Equals(xo.Converter, CustomEventSetupWatch.ConvOffset_Average))
                    {
                        _cmPhaseType.InnerControl.IsAverage = true;
                    }
                    else if (Equals(xo.Converter, CustomEventSetupWatch.ConvOffset_Total))
                    {
                        _cmPhaseType.InnerControl.IsAverage = false;
                    }
                    else break;
                    _cmPhaseType.InnerControl.Source = cells;
                    _cmPhaseType.InnerControl.Value = (CustomEventPhaseType)xo.Parameter;
                    _cmPhaseType.Show(rectCell);
                    break;
                default: 
                    break;
            }
        }

        /// <summary>
        /// Two cells are treated as the same kind only when both hold an XObject and their
        /// Converters are equal; a null on either side never matches.
        /// </summary>
        private bool IsEquivalent(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null) return false;
            return Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Closing with a picked item writes the same value into every XObject in the stored cells,
        /// with no type or read-only check. The selection narrowing in HandleCellMouseClick is what
        /// keeps those cells in one column of one kind.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(View.A2500.Popups.IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var cells = inner.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (var cell in cells)
            {
                var xo = cell.Value as XObject;
                if (xo != null) xo.Parameter = inner.Value;
            }
            var rows = cells.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var row in rows) UpdateRowStyle(row.DataGridView, row.Index);
        }

        private void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            // Checks for a null or disposed grid, because the popup close handlers and CellEndEdit
            // can pass a grid that is no longer usable.
            if (dv == null || dv.IsDisposed) return;
            dv.InvalidateRow(rowIndex);
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            // Apply goes ahead only after the user confirms the warning and passes the password
            // check; cancelling either one stops it.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Uses the same lock as Apply, Refresh and the list swap, so the control is not
            // detached and disposed in the middle of one of those steps. Nothing happens unless
            // the parent is a Panel.
            lock (_syncObject)
            {
                var p = Parent as Panel;
                if (p == null) return;
                p.Controls.Remove(this);
                Dispose();
            }
        }

        private void dvMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            // Cells whose Converter is ConvNotUsed cannot enter edit mode, even in writable
            // columns.
            if (xo != null && xo.Converter == CustomEventSetupWatch.ConvNotUsed)
                e.Cancel = true;
        }

        private void dvMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }

        private void dvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            // The finally block hides the tooltip on every path that does not show it, including
            // the early returns. The tooltip stays only for a single selected cell that has a
            // range converter which is not fixed.
            bool isShowMaybe = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;
                var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xo == null) return;
                if (CustomEventSetupWatch.IsFixedProvider(xo.Converter)) return;
                var prv = xo.Converter as Parsers.IParseProviderRange;
                if (prv == null) return;
                isShowMaybe = false;
                var rectCell = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The cell rectangle is relative to the grid, so it is shifted by the grid's
                // position to become relative to this control, which is passed as the tooltip
                // owner.
                rectCell.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(this, rectCell, prv);
            }
            finally
            {
                if (isShowMaybe) BizBinding.HideToolTip();
            }
        }

        private void dvMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var xo = e.Value as XObject;
            if (xo == null) return;
            // The Converter picks the style: none gives the default style, a fixed provider gives
            // the read-only style, and any other gives the editable style tinted with the
            // XObject's BackColor. When that tint differs, the selection color is blended with it
            // at a weight of 50.
            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewConstant.StyleDefault);
            }
            else if (CustomEventSetupWatch.IsFixedProvider(xo.Converter))
            {
                e.CellStyle.ApplyStyle(ViewConstant.StyleReadOnly);
            }
            else
            {
                e.CellStyle.ApplyStyle(ViewConstant.StyleEditable);
                if (e.CellStyle.BackColor != xo.BackColor)
                {
                    e.CellStyle.BackColor = xo.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xo.BackColor, 50);
                }
            }
        }

        private void dvMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        private void dvMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClick(dv, e, false);
        }

        private void dvMain_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClick(dv, e, true);
        }

        private void dvMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null || e.ColumnIndex < 0) return;
            // The default cell is painted first and marked handled, so the decorations below are
            // drawn on top of it.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            var propName = dv.Columns[e.ColumnIndex].DataPropertyName;
            // This check runs before the row test, so for these columns DrawHeader is called on
            // the header and on every data cell.
            if (propName == "EventType"
                || propName == "ModuleType"
                || propName == "DataType"
                || propName == "ValueOff"
                || propName == "Description")
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);

            if (e.RowIndex < 0) return;
            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xo = cell.Value as XObject;
            if (xo == null) return;
            // Cells with an enum converter or a popup converter get a combo marker, which shows
            // that a click opens a choice list.
            if (xo.Converter is Parsers.IParseEnum
                || CustomEventSetupWatch.IsPopupProvider(xo.Converter))
                ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            // When the LED timeout equals the value of NoBlink or Infinity, that entry's remark is
            // written over the cell, 3 px in from each side. Any other value, or a value that is
            // not a UInt16, draws nothing extra.
            if (propName == "LedTimeout")
            {
                var val = xo.Parameter;
                ushort valSrc;
                if (val is UInt16) valSrc = (ushort)val;
                else return;
                var sample = new[]
                {
                    AnnotationRemark.NoBlink,
                    AnnotationRemark.Infinity
                }.FirstOrDefault(f => f.Value == valSrc);
                if (sample == null) return;
                Rectangle rect = e.CellBounds;
                rect.Inflate(-3, 0);
                using (var sb = new SolidBrush(ViewConstant.CellRemarkColor))
                using (var sf = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                using (var font = new Font(dv.Font.FontFamily, 8f))
                    e.Graphics.DrawString(sample.Remark, font, sb, rect, sf);
            }
        }

        private void dvMain_KeyDown(object sender, KeyEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            // Modifier keys are masked out, so only the Delete key itself matters. Nothing happens
            // while any selected cell is in edit mode.
            if ((e.KeyCode & Keys.KeyCode) != Keys.Delete) return;
            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (cells.Any(f => f.IsInEditMode)) return;
            var listProp = new string[]
            {
                "Description"
            };
            var masked = cells
                .Where(f => listProp.Contains(f.OwningColumn.DataPropertyName))
                .ToList();
            foreach (var cell in masked)
            {
                var xo = cell.Value as XObject;
                if (xo == null) continue;
                var arr = xo.Parameter as byte[];
                // Only Description cells are cleared, by setting an empty byte array. Cells that
                // are already empty or all zero bytes are left untouched, and their columns are
                // then repainted.
                if (arr == null || arr.Length == 0 || arr.All(f => f == 0x00)) continue;
                xo.Parameter = new byte[0];
            }
            var dirty = masked.Select(f => f.ColumnIndex).Distinct();
            foreach (var ind in dirty) dv.InvalidateColumn(ind);
        }
    }
}
