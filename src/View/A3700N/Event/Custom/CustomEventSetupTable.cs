/*
 * Shows one device's custom event settings in an editable grid and reads and writes them over
 * Modbus TCP clients obtained from WatchableHandler.From(Alias, 0). RefreshMany reads the event
 * configs and module list through GetLambda. FillSpread then binds the Over and Under rows (or
 * only the first row when none qualify) and queues the rest for the Add Event button. Clicking a
 * cell opens a typed popup menu, and its Closing handler writes the chosen value into each
 * selected cell's XObject, then checks module and notification choices against the shared _modules
 * and _notification lists. ApplyMany passes GetChangesLambda and SetLambda to ApplyChanges so the
 * grid is compared with and written to the device, while a timer reloads the module lists every
 * fifth tick and rechecks the rows when they change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Collections;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using PopupDitto = LanvoNix.View.A2500.Popups.PopupDitto;


namespace LanvoNix.View.A3700N.Event.Custom
{
    /// <summary>
    /// The control holds the event rows, the module and notification lists read with them, and the
    /// popups that edit them, and it exposes Alias for the device calls.
    /// </summary>
    [ToolboxItem(false)]
    public class CustomEventSetupTable : UserControl, IPollableAlias
    {
        /// <summary>
        /// Guards the grid binding (_configs, _reserved and the grid DataSource) and the start of
        /// apply, refresh and poll requests; UbClose_Click also holds it while the control is
        /// removed.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Guards swaps and copies of _modules and _notification, because the poll callback
        /// replaces these lists while popups and validators copy them.
        /// </summary>
        private readonly object _syncModule = new object();
        /// <summary>
        /// While this is set, CmSrcType_Closing replaces a module choice the new source type does
        /// not allow with one from GetModuleSelection.
        /// </summary>
        private readonly bool _autoCorrection = true;

        /// <summary>
        /// Numbers each completed apply, refresh and module check in the status text; all three
        /// share it and it is never reset.
        /// </summary>
        private int _count;
        /// <summary>
        /// Counts timer ticks so that TimUpdate_Tick polls only on every fifth tick.
        /// </summary>
        private int _counterOfAssign;
        /// <summary>
        /// The single device address that every refresh, apply and poll targets; it stays null
        /// until AssignMany sets it.
        /// </summary>
        private string _ipSelected;
        private bool _isUserDisposable;
        /// <summary>
        /// One watch model per shown event row; each refresh replaces the whole list and binds the
        /// new one to the grid.
        /// </summary>
        private BindingList<CustomEventSetupWatch> _configs = new BindingList<CustomEventSetupWatch>();
        /// <summary>
        /// Device event slots that the grid does not show, kept in Index order; UbAddEvent_Click
        /// takes them out one at a time.
        /// </summary>
        private Queue<StuffCustomEventSetup> _reserved = new Queue<StuffCustomEventSetup>();
        /// <summary>
        /// Modules from the last read or poll, with a default StuffCustomModule at position 0 ahead
        /// of the mapped modules.
        /// </summary>
        private List<StuffCustomModule> _modules = new List<StuffCustomModule>();
        private List<StuffCustomNotification> _notification = new List<StuffCustomNotification>();

        /// <summary>
        /// Passed to WatchableHandler.From and to TamperedModbus on every device call; it starts as
        /// None.
        /// </summary>
        public DaldadexType Alias { get; set; } = DaldadexType.None;

        //---
        private ContextMenu<PopupCustomEventSourceType> _cmSrcType;
        /// <summary>
        /// Each popup edits one kind of column, and InitializePopups wires its Closing handler.
        /// </summary>
        private ContextMenu<PopupCustomEventDetection> _cmDetection;
        private ContextMenu<PopupCustomEventDataType> _cmDataType;
        private ContextMenu<PopupCustomEventModuleSelection> _cmModuleSelect;
        private ContextMenu<PopupCustomEventNotificationSelection> _cmNotificationSelect;
        private ContextMenu<PopupCustomEventPhaseType> _cmPhaseType;
        private ContextMenu<PopupDitto> _cmDitto;

        //---
        private IContainer components = null;
        /// <summary>
        /// Controls created and laid out by InitializeComponent.
        /// </summary>
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserLoading userLoading;
        private UserButtonTrail ubReset;
        private UserShape usBottom;
        private DataGridView dvMain;
        private UserGroupLabel usTitle;
        private UserButtonTrail ubApply;
        private UserTextBox usCurrIPAddr;
        private UserShape userShape3;
        private UserButton ubAddEvent;
        private System.Windows.Forms.Timer timUpdate;
        private CheckBox cbAutoRefresh;
        /// <summary>
        /// InitializeBindings binds each of these grid columns by name to a property of
        /// CustomEventSetupWatch.
        /// </summary>
        private DataGridViewTextBoxColumn colIndex;
        private DataGridViewTextBoxColumn colSource;
        private DataGridViewTextBoxColumn colEventType;
        private DataGridViewTextBoxColumn colModuleSelection;
        private DataGridViewTextBoxColumn colPhase;
        private DataGridViewTextBoxColumn colDataOffset;
        private DataGridViewTextBoxColumn colDataType;
        private DataGridViewTextBoxColumn colDelay;
        private DataGridViewTextBoxColumn colThr;
        private DataGridViewTextBoxColumn colHys;
        private DataGridViewTextBoxColumn colLowLimit;
        private DataGridViewTextBoxColumn colNotification;
        private DataGridViewTextBoxColumn colDescription;

        //---
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // Setting the flag also shows or hides the close button, so only an instance marked
            // disposable offers closing.
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        //---
        public CustomEventSetupTable()
        {
            // InitializeComponent must run first, because the binding and popup setup use the grid
            // and columns it creates.
            InitializeComponent();
            InitializeBindings();
            InitializePopups();

            // The timer follows the checkbox, which the designer sets to checked, so module
            // polling is running as soon as the control is built.
            timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        //---
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // DvMain_CellEnter shows the range tooltip through BizBinding, so it is hidden here
            // when the window handle goes away.
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }
        /// <summary>
        /// Selects the device the table works on; only singleAddress is read. Passing the current
        /// address again returns false and changes nothing, and a new address returns true after it
        /// is stored and shown. A null address is shown as empty text.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipSelected == singleAddress)
                return false;

            _ipSelected = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? string.Empty;

            return true;
        }
        /// <summary>
        /// Writes the grid's changes to the device at _ipSelected. Apply is disabled and the
        /// spinner shown before the request starts, and onComplete turns them back.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var ipAddressApply = new List<string>() { _ipSelected };
            lock (_syncObject)
            {
                // RunSynchronously makes the button and spinner change on the calling thread
                // before ApplyChanges is called.
                new Task(() => {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // onComplete receives the elapsed time, a batch result whose Fail list names
                // failed addresses, and a flag telling whether anything changed.
                WatchableHandler.From(Alias, 0).ApplyChanges(ipAddressApply, GetChangesLambda, SetLambda, false,
                    onComplete: (ts, result, isChanged) =>
                    {
                        // Writes a status line such as "Apply | #3 | 10:15:42 | 413 ms" for a
                        // third operation that took 412.6 ms; refresh and polling advance the same
                        // counter.
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubApply.Enabled = true;
                        ubApply.Focus();
                        userLoading.Visible = false;

                        // When nothing changed, the grid is left as it is and the device is not
                        // read again.
                        if (!isChanged)
                            return;

                        // Failed addresses open the retry panel. Answering Yes runs ApplyMany
                        // again with the failed list, and any other answer reads the device again
                        // so the grid shows what it now holds.
                        if (result.Fail.Count > 0)
                        {
                            var boxRetry = new FormPopupBox
                            {
                                Ctrl = new A3700.PanelRetry { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent
                            };

                            if (boxRetry.ShowDialog() == DialogResult.Yes)
                                ApplyMany(result.Fail);
                            else
                                RefreshMany();
                        }
                        else
                        {
                            RefreshMany();
                        }
                    });
            }
        }
        /// <summary>
        /// Reads the device at _ipSelected through GetLambda and rebuilds the grid in FillSpread.
        /// Refresh is disabled and the spinner shown until onComplete restores them.
        /// </summary>
        public void RefreshMany()
        {
            var ipAddressApply = new List<string>() { _ipSelected };
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias, 0).Refresh<StuffCustomEventSetupCollection>(ipAddressApply, GetLambda, CancellationToken.None,
                    onComplete: (ts, data) =>
                    {
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        // Pending window messages are processed before the grid is rebuilt.
                        // FillSpread gets only the first returned wrapper, and both steps run
                        // through AResult.Try.
                        AResult.Try(Application.DoEvents, false);
                        AResult.Try(() => FillSpread(data.FirstOrDefault()), true);

                        ubReset.Enabled = true;
                        ubReset.Focus();
                        userLoading.Visible = false;
                    });
            }
        }
        /// <summary>
        /// Lists the differences between device configs and grid models for one address. The models
        /// are narrowed to those whose IPAddress equals ipCurr, and each device config is paired
        /// with the model of equal Index; configs with no such model add nothing. Each change name
        /// gets its index in front, so a change named Threshold on index 4 becomes "&lt;Index 4&gt;
        /// Threshold".
        /// </summary>
        public static List<XChangesCore> GetChangesFrom(string ipCurr,
            List<StuffCustomEventSetup> list,
            List<CustomEventSetupWatch> configs,
            List<IParseProvider> provider,
            bool useColorIndicator)
        {
            // FillSpread sets IPAddress on every config before the models copy it, so models read
            // from another address are left out here.
            var vList = configs.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();

            var listFound = list
                .Select(f => new { Config = f, View = vList.FirstOrDefault(g => f.Index.Equals(g.Index.Parameter)) })
                .Where(f => f.View != null)
                .Select(f => new { Index = f.Config.Index, Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, useColorIndicator).ToList() })
                .ToList();

            foreach (var a in listFound)
            {
                foreach (var b in a.Changes)
                    b.Name = string.Format("<Index {0}> {1}", a.Index, b.Name);
            }

            // The per-index change lists are joined in the order of the device list.
            return listFound.SelectMany(f => f.Changes).ToList();
        }


        //---
        private void InitializeBindings()
        {
            // The shared grid setup and the XObject cell-parsing hook are applied before the
            // columns are bound.
            _ExtensionsView.InitializeSpreadForSetup(dvMain);
            BizBinding.AddEventCellParsing_XObject(dvMain);

            //---
            dvMain.AutoGenerateColumns = false;
            dvMain.DataSource = _configs;
            dvMain.DefaultCellStyle.ApplyStyle(ViewConstant.StyleDefault);
            dvMain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            dvMain.RowTemplate.MinimumHeight = 23;

            colIndex.DataPropertyName = "Index";
            colSource.DataPropertyName = "SourceType";
            colModuleSelection.DataPropertyName = "ModuleSelection";
            colEventType.DataPropertyName = "EventType";
            colDataType.DataPropertyName = "DataType";
            colPhase.DataPropertyName = "DataPhase";
            colDataOffset.DataPropertyName = "DataOffset";
            colDelay.DataPropertyName = "DelayMsec";
            colThr.DataPropertyName = "Threshold";
            colHys.DataPropertyName = "Hysteresis";
            colLowLimit.DataPropertyName = "LowLimit";
            colNotification.DataPropertyName = "NotificationSelection";
            colDescription.DataPropertyName = "Description";


            // One 9-point font is shared by the index, numeric and description cells.
            var fontNum = new Font(dvMain.Font.FontFamily, 9);

            DataGridViewColumn[] fieldIndex = {
                colIndex
            };
            DataGridViewColumn[] fieldNum = {
                colDataOffset, colDelay, colThr, colHys, colLowLimit
            };
            DataGridViewColumn[] fieldDesc = {
                colDescription
            };

            // Every column starts read-only. Only the numeric columns and Description become
            // editable in the grid, and HandleCellMouseClick edits the others through popups.
            foreach (DataGridViewColumn cur in dvMain.Columns)
            {
                cur.ReadOnly = true;

                // The index column keeps its default look and stays read-only.
                if (fieldIndex.Contains(cur))
                {
                    cur.DefaultCellStyle.Font = fontNum;
                    continue;
                }

                //---
                cur.DefaultCellStyle.ApplyStyle(ViewConstant.StyleEditable);

                if (fieldNum.Contains(cur))
                {
                    cur.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    cur.DefaultCellStyle.Font = fontNum;
                    cur.ReadOnly = false;
                    continue;
                }
                if (fieldDesc.Contains(cur))
                {
                    cur.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    cur.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    cur.DefaultCellStyle.Font = fontNum;
                    cur.ReadOnly = false;
                    continue;
                }
            }
        }
        /// <summary>
        /// Creates the popup menus and wires their Closing handlers. The source type, module and
        /// notification popups also check module or notification choices when they close. The
        /// detection, data type and phase popups share HandlePopupCloseWithRow, and the ditto popup
        /// copies one typed value into many editable cells.
        /// </summary>
        private void InitializePopups()
        {
            _cmSrcType = new ContextMenu<PopupCustomEventSourceType>();
            _cmModuleSelect = new ContextMenu<PopupCustomEventModuleSelection>();
            _cmNotificationSelect = new ContextMenu<PopupCustomEventNotificationSelection>();
            _cmDetection = new ContextMenu<PopupCustomEventDetection>();
            _cmDataType = new ContextMenu<PopupCustomEventDataType>();
            _cmPhaseType = new ContextMenu<PopupCustomEventPhaseType>();

            _cmSrcType.Closing += CmSrcType_Closing;
            _cmModuleSelect.Closing += CmModuleSelect_Closing;
            _cmNotificationSelect.Closing += CmNotificationSelect_Closing;
            _cmDetection.Closing += (ss, ee) => HandlePopupCloseWithRow<CustomEventDetection>(_cmDetection.InnerControl, ee);
            _cmDataType.Closing += (ss, ee) => HandlePopupCloseWithRow<CustomEventDataType>(_cmDataType.InnerControl, ee);
            _cmPhaseType.Closing += (ss, ee) => HandlePopupCloseWithRow<CustomEventPhaseType>(_cmPhaseType.InnerControl, ee);

            _cmDitto = new ContextMenu<PopupDitto>();
            _cmDitto.Closing += (ss, ee) =>
            {
                // A value is applied only when the menu closes through an item click; closing any
                // other way discards it.
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                    return;

                //---
                var rowSelected = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (rowSelected == null)
                    return;

                foreach (DataGridViewCell cur in rowSelected)
                {
                    // Read-only cells in the selection are skipped, so typed text never overwrites
                    // a column edited by popup.
                    if (cur.ReadOnly)
                        continue;

                    XObject xo = cur.Value as XObject;
                    if (xo == null)
                        continue;

                    // The typed text is parsed by the cell's own converter and kept only when the
                    // result has the same runtime type as the current parameter; for example, an
                    // int result is dropped for a ushort parameter. Cells whose converter is null
                    // keep their value.
                    if (xo.Converter != null)
                    {
                        object v = xo.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (v != null && v.GetType() == xo.Parameter.GetType())
                            xo.Parameter = v;
                    }

                    cur.Value = xo;
                }

                // Each affected row is repainted once, however many of its cells changed.
                var rowPainted = rowSelected
                    .Select(f => f.OwningRow)
                    .Distinct()
                    .ToList();
                foreach (DataGridViewRow cur in rowPainted)
                {
                    cur.DataGridView.InvalidateRow(cur.Index);
                }
            };
        }

        //---
        private StuffCustomEventSetupCollection GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            // Every read in this method uses this one TamperedModbus built for Alias over the
            // given client.
            A3700NEvent modbusType = new TamperedModbus(Alias, d);
 
            // Custom Event Setup
            var cfgCustom = modbusType.GetCustomEventSetup();

            // Module Information
            var modInfo = modbusType.GetModuleInfo();

            // Custom Module
            var cusModInfo = modInfo
                .Select(f => new { ID = f.ModuleID, Type = Convert(f.ModuleType) })
                .Where(f => f.Type.HasValue)
                .Select(f => new StuffCustomModule(f.ID, f.Type.Value))
                .ToList();
            // Only module types that Convert maps are kept, and a default StuffCustomModule is put
            // first, so the list has at least one entry even when no module maps.
            cusModInfo.Insert(0, new StuffCustomModule());

            // Notification
            var cusNotiInfo = modInfo
                .Select(f => new { ID = f.ModuleID, Type = Convert2(f.ModuleType) })
                .Where(f => f.Type.HasValue)                
				.SelectMany(f => StuffCustomNotification.GetLIstStuffCustomNotification(f.ID, f.Type.Value))
                .ToList();
            // Notification entries come only from the module types Convert2 maps (DIO, DO, A4D2,
            // A2D4, DC and ELD). Each module adds every entry GetLIstStuffCustomNotification
            // returns for its ID and type, and a default entry goes first.
            cusNotiInfo.Insert(0, new StuffCustomNotification());

            //---
            var ret = new StuffCustomEventSetupCollection
            {
                Notifications = cusNotiInfo,
                Modules = cusModInfo,
                Configs = cfgCustom
            };

            // The configs are returned as read, with no IP address yet; FillSpread sets it.
            return ret;
        }
        /// <summary>
        /// Builds the same module and notification lists as GetLambda, without reading event
        /// configs; TimUpdate_Tick uses it. It then blocks the calling thread for 200 ms before it
        /// returns.
        /// </summary>
        private StuffCustomEventModuleCollection GetStuffModule(ModbusTcpClient d, CancellationToken token)
        {
            A3700NEvent modbusType = new TamperedModbus(Alias, d);

            // Module Information
            var modInfo = modbusType.GetModuleInfo();

            // Custom Module
            var cusModInfo = modInfo
                .Select(f => new { ID = f.ModuleID, Type = Convert(f.ModuleType) })
                .Where(f => f.Type.HasValue)
                .Select(f => new StuffCustomModule(f.ID, f.Type.Value))
                .ToList();
            cusModInfo.Insert(0, new StuffCustomModule());

            // Notification
            var cusNotiInfo = modInfo
                .Select(f => new { ID = f.ModuleID, Type = Convert2(f.ModuleType) })
                .Where(f => f.Type.HasValue)
                .SelectMany(f => StuffCustomNotification.GetLIstStuffCustomNotification(f.ID, f.Type.Value))
                .ToList();
            cusNotiInfo.Insert(0, new StuffCustomNotification());

            //---
            var ret = new StuffCustomEventModuleCollection
            {
                Notifications = cusNotiInfo,
                Modules = cusModInfo,
            };

            Thread.Sleep(200);
            return ret;
        }

        //---
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider)
        {
            // A null provider list is replaced by an empty one before it is passed on to
            // GetChangesFrom.
            provider = provider ?? new List<IParseProvider>();

            // The device is read again here, so the differences are measured against what it holds
            // at apply time and not against the last refresh.
            List<StuffCustomEventSetup> listTablet = GetLambda(d, CancellationToken.None)?.Configs;

            // The address of the connected endpoint selects which grid models belong to this
            // device.
            string ipCurr = d.IpEndpoint.Address.ToString();

            // A snapshot of _configs is compared, and false is passed as useColorIndicator.
            return GetChangesFrom(ipCurr, listTablet, _configs.ToList(), provider, false);
        }
        /// <summary>
        /// Writes the changed grid rows to one device. It reads the current configs and matches
        /// each model of this address to the config with the same Index, then lets the model write
        /// its changes into that config. Only configs that report a change are kept. If none
        /// changed, nothing is sent; otherwise the device is unlocked for control and then for
        /// setup, and all changed configs are written in one call.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            A3700NEvent modbusType = new TamperedModbus(Alias, d);

            string ipCurr = d.IpEndpoint.Address.ToString();

            var listPrev = modbusType.GetCustomEventSetup();
            var res = _configs
                .ToList()
                .Where(f => f.IPAddress.Parameter.Equals(ipCurr))
                .Select(f =>
                {
                    // A model whose Index has no matching config on the device is dropped.
                    var cfg = listPrev.FirstOrDefault(h => f.Index.Parameter.Equals(h.Index));
                    if (cfg == null)
                        return null;

                    //---
                    f.WriteChangesTo(cfg, out bool bus);
                    // bus reports whether WriteChangesTo changed the config; configs it did not
                    // change are not sent again.
                    if (!bus)
                        return null;

                    return cfg;
                })
                .Where(f => f != null)
                .ToList();
            if (!res.Any())
                return;

            //---
            modbusType.UnlockControl();
            modbusType.UnlockSetup();
            modbusType.SetCustomEventSetup(res);
        }
        /// <summary>
        /// Rebuilds the grid from one read. Configs whose EventType is Over or Under are shown in
        /// Index order, and if none qualify only the first config is shown. Every other config goes
        /// to _reserved in Index order. For example, with configs 0 to 7 where 2 and 5 are Over,
        /// the grid shows rows 2 and 5 and the queue holds 0, 1, 3, 4, 6 and 7.
        /// </summary>
        private void FillSpread(Wrapper<StuffCustomEventSetupCollection> wrapped)
        {
            // Each config gets the read's address before the models copy it; GetChangesFrom and
            // SetLambda later match on that address.
            foreach (StuffCustomEventSetup cur in wrapped.Data.Configs)
                cur.IPAddress = wrapped.IPAddress;

            var modules = wrapped.Data.Modules.ToList();
            var notification = wrapped.Data.Notifications.ToList();

            var repre = wrapped.Data.Configs
                .Where(f => (f.EventType == CustomEventDetection.Over || f.EventType == CustomEventDetection.Under))
                .OrderBy(f => f.Index)
                .ToList();
            if (!repre.Any())
                repre = wrapped.Data.Configs
                    .Take(1)
                    .ToList();

            var rejectSRC = wrapped.Data.Configs
                .Except(repre)
                .OrderBy(f => f.Index)
                .ToList();

            var list = repre
                .Select(f =>
                {
                    var model = new CustomEventSetupWatch();
                    model.ApplyChanges(f);
                    return model;
                })
                .ToList();

            //---
            lock (_syncModule)
            {
                // The lists are replaced by copies under _syncModule, so popups and validators
                // always copy a whole list.
                _modules = new List<StuffCustomModule>(modules);
                _notification = new List<StuffCustomNotification>(notification);
            }

            //---
            lock (_syncObject)
            {
                // A new BindingList is bound instead of refilling the old one. Changing DataSource
                // raises DataSourceChanged, which checks module choices against the lists set just
                // above, so the lists must be replaced first.
                _configs = new BindingList<CustomEventSetupWatch>(list);
                _reserved = new Queue<StuffCustomEventSetup>(rejectSRC);

                dvMain.DataSource = _configs;
                // Add Event is enabled only while hidden slots remain.
                ubAddEvent.Enabled = _reserved.Any();
            }

            // Binding may select a cell, so the selection is cleared and the new grid starts with
            // nothing selected.
            dvMain.ClearSelection();
        }

        //---
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];

            if (cell.IsInEditMode)
                return;

            XObject xo = cell.Value as XObject;
            if (xo == null)
                return;

            var col = dv.Columns[e.ColumnIndex];
            // A double click on an editable column ends here, so the grid's own in-place editing
            // goes ahead.
            if (!col.ReadOnly && isDoubleClick)
                return;

            var row = dv.Rows[e.RowIndex];
            var dat = row.DataBoundItem as CustomEventSetupWatch;

            var rect = new Rectangle(
                Cursor.Position.X - e.X,
                Cursor.Position.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height
            );

            //---
            if (!dv.SelectedCells.Contains(cell))
            {
                // Clicking outside the current selection selects only the clicked cell and makes
                // it current.
                dv.ClearSelection();

                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                // Same column?			
                // Same property-type?

                var selected = dv.SelectedCells;
                // Clicking inside a selection narrows it to cells in the same column whose values
                // IsSameKind matches with the clicked one, so one popup edits a matching set.
                dv.ClearSelection();

                foreach (DataGridViewCell w in selected)
                {
                    bool b1 = w.ColumnIndex == cell.ColumnIndex;
                    bool b2 = IsSameKind(xo, w.Value as XObject);

                    w.Selected = (b1 & b2);
                }
            }

            // Cells that use the not-used converter open no popup.
            if (object.Equals(xo.Converter, CustomEventSetupWatch.ConvNotUsed))
                return;

            //---
            var ccList = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // A right click on an editable column opens the ditto popup, filled with the clicked
            // cell's displayed text and its column header, to copy one value into all selected
            // cells.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick)
                    return;

                _cmDitto.InnerControl.Source = ccList;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = col.HeaderText;

                //---
                _cmDitto.Show(rect);
                return;
            }


            // Read-only columns choose a popup by bound property name. Each case also checks the
            // parameter type, and DataType and DataPhase also check the converter, so a cell in
            // any other state opens nothing.
            var header = col.DataPropertyName;

            switch (header)
            {
                case "SourceType":
                    if (xo.Parameter is CustomEventSourceType custEventSrcCH)
                    {
                        _cmSrcType.InnerControl.Allowed = null;
                        _cmSrcType.InnerControl.Source = ccList;
                        _cmSrcType.InnerControl.Value = custEventSrcCH;
                        _cmSrcType.Show(rect);
                        break;
                    }
                    break;
                case "EventType":
                    if (xo.Parameter is CustomEventDetection custEventDetection)
                    {
                        _cmDetection.InnerControl.Source = ccList;
                        _cmDetection.InnerControl.Value = custEventDetection;
                        _cmDetection.Show(rect);
                        break;
                    }
                    break;
                case "DataType":
                    if (xo.Parameter is CustomEventDataType custEventDataType
                        && xo.Converter == CustomEventSetupWatch.ConvDataType_All)
                    {
                        _cmDataType.InnerControl.Allowed = null;
                        _cmDataType.InnerControl.Source = ccList;
                        _cmDataType.InnerControl.Value = custEventDataType;
                        _cmDataType.Show(rect);
                        break;
                    }
                    break;
                case "ModuleSelection":
                    if (xo.Parameter is StuffCustomModule cur)
                    {
                        // The module types offered follow the row's source type; a null source
                        // gives an empty list of allowed types.
                        var src = dat.SourceType?.Parameter as CustomEventSourceType?;

                        // FILT
                        var allType = GetAllowedType(src);

                        // BACKUP
                        lock (_syncModule)
                        {
                            // The popup gets a copy of the full module list, taken under the lock,
                            // because the poll may replace _modules while the popup is open.
                            _cmModuleSelect.InnerControl.ListWhole = _modules.ToList();
                        }

                        //---
                        _cmModuleSelect.InnerControl.Allowed = allType;
                        _cmModuleSelect.InnerControl.Source = ccList;
                        _cmModuleSelect.InnerControl.Value = cur;

                        _cmModuleSelect.Show(rect);
                    }
                    break;
                case "NotificationSelection":
                    if (xo.Parameter is StuffCustomNotification noteCur)
                    {
                        lock (_syncModule)
                        {
                            _cmNotificationSelect.InnerControl.ListWhole = _notification.ToList();
                        }

                        //---
                        _cmNotificationSelect.InnerControl.Source = ccList;
                        _cmNotificationSelect.InnerControl.Value = noteCur;

                        _cmNotificationSelect.Show(rect);
                    }
                    break;
                case "DataPhase":
                    if (xo.Parameter is CustomEventPhaseType custEventPhaseAvg
                        && xo.Converter == CustomEventSetupWatch.ConvOffset_Average)
                    {
                        // IsAverage is true for the average offset converter, and the total
                        // converter case below sets it false.
                        _cmPhaseType.InnerControl.IsAverage = true;
                        _cmPhaseType.InnerControl.Source = ccList;
                        _cmPhaseType.InnerControl.Value = custEventPhaseAvg;

                        _cmPhaseType.Show(rect);
                        break;
                    }
                    if (xo.Parameter is CustomEventPhaseType custEventPhaseTot
                        && xo.Converter == CustomEventSetupWatch.ConvOffset_Total)
                    {
                        _cmPhaseType.InnerControl.IsAverage = false;
                        _cmPhaseType.InnerControl.Source = ccList;
                        _cmPhaseType.InnerControl.Value = custEventPhaseTot;

                        _cmPhaseType.Show(rect);
                        break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Shared Closing handler for the detection, data type and phase popups. After an item
        /// click it writes the chosen value into every selected cell's XObject without a type or
        /// read-only check, then repaints each touched row once.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            //---
            var rowSelected = inner.Source as List<DataGridViewCell>;
            if (rowSelected == null)
                return;

            foreach (DataGridViewCell cur in rowSelected)
            {
                var xo = cur.Value as XObject;
                if (xo != null)
                    xo.Parameter = inner.Value;
            }

            var rowPainted = rowSelected
                .Select(f => f.OwningRow)
                .Distinct()
                .ToList();
            foreach (DataGridViewRow cur in rowPainted)
                UpdateRowStyle(cur.DataGridView, cur.Index);
        }
        private void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            // A null or disposed grid is skipped; otherwise the row is invalidated so
            // CellFormatting and CellPainting run for it again.
            if (dv == null ||
                dv.IsDisposed)
                return;

            dv.InvalidateRow(rowIndex);
        }

        //---
        private string GetErrorMessageModuleSelection(CustomEventSourceType source, List<StuffCustomModule> modules, StuffCustomModule stuff)
        {
            if (stuff == null)
                return string.Empty;

            var allowed = GetAllowedType(source);

            var kas = (modules?.Where(f => allowed.Contains(f.Type)) ?? null)?.ToList() ?? new List<StuffCustomModule>();

            // OKAY
            if (kas.Any(f => f.Equals(stuff)))
                return string.Empty;

            // INVALID TYPE, GOOD ID
            if (kas.Any(f => f.ID == stuff.ID))
                return "Invalid Module Type";

            //---
            return "Invalid Module ID And Type";
        }
        /// <summary>
        /// Checks a notification choice against the list. An equal entry is valid. An entry with
        /// the same ID gives the type message. Otherwise, a channel above the DO channel count of
        /// the choice's own type gives the channel message, and any other case the ID and type
        /// message. A null choice gives empty text, and a null list counts as empty.
        /// </summary>
        private string GetErrorMessageNotificationSelection(List<StuffCustomNotification> notification, StuffCustomNotification stuff)
        {
            if (stuff == null)
                return string.Empty;

            var kas = notification ?? new List<StuffCustomNotification>();

            // OKAY
            if (kas.Any(f => f.Equals(stuff)))
                return string.Empty;

            // INVALID TYPE, GOOD ID
            if (kas.Any(f => f.ID == stuff.ID))
                return "Invalid Module Type";

            // Invalid channel
            if (stuff.Channel > stuff.Type.GetChannelDOCount())
                return "Invalid Channel Number";

            //---
            return "Invalid Module ID And Type";
        }

        //---
        private static StuffCustomModule GetModuleSelection(CustomEventSourceType source, List<StuffCustomModule> modules, StuffCustomModule stuff)
        {
            // Chooses the module a row keeps after its source type changes. A null choice becomes
            // a new default module. A listed choice of an allowed type is kept; otherwise the
            // first listed module of an allowed type is used, and if there is none, a new module
            // with ID 0 and the first allowed type. When no type is allowed, that fallback uses
            // the enum's zero value.
            if (stuff == null)
                return new StuffCustomModule();

            var allowed = GetAllowedType(source);

            var kas = (modules?.Where(f => allowed.Contains(f.Type)) ?? null)?.ToList() ?? new List<StuffCustomModule>();

            // OKAY
            if (kas.Any(f => f.Equals(stuff)))
                return stuff;

            // FIRST ITEM
            return kas.Where(f => allowed.Contains(f.Type)).FirstOrDefault()
            // DEFAULT
            ?? new StuffCustomModule(0, allowed.FirstOrDefault());
        }
        /// <summary>
        /// Maps a source type to the module types it may use. The voltage and frequency sources
        /// allow only Main and Etc allows every CustomEventModuleType, while any other value or
        /// null allows none, so GetErrorMessageModuleSelection reports an error for any module
        /// choice on such a row.
        /// </summary>
        private static List<CustomEventModuleType> GetAllowedType(CustomEventSourceType? src)
        {
            var ret = new List<CustomEventModuleType>();

            switch (src)
            {
                // MAIN
                case CustomEventSourceType.VoltageBiut:
                case CustomEventSourceType.VoltageExt:
                case CustomEventSourceType.FrqBiut:
                case CustomEventSourceType.FrqExt:
                    ret.Add(CustomEventModuleType.Main);
                    break;
                // ANY
                case CustomEventSourceType.Etc:
                    var lis = Enum.GetValues(typeof(CustomEventModuleType)).OfType<CustomEventModuleType>().ToList();
                    ret.AddRange(lis);
                    break;
            }

            //---
            return ret;
        }

        //---
        private void UbReset_Click(object sender, EventArgs e) =>
            RefreshMany();
        /// <summary>
        /// Apply runs only after the warning is answered Yes and then the password check returns
        /// OK, in that order.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }
        private void UbClose_Click(object sender, EventArgs e)
        {
            // Removes the control from its parent Panel and disposes it while holding _syncObject;
            // a control with any other kind of parent stays in place.
            lock (_syncObject)
            {
                var panel = Parent as Panel;
                if (panel == null)
                    return;

                panel.Controls.Remove(this);
                Dispose();
            }
        }
        /// <summary>
        /// Shows the next hidden event slot. The button is disabled first and enabled again only
        /// while slots remain. The new model's Index is marked Changed, and the row goes after
        /// every row with a smaller Index, so the order holds. For example, with rows 2 and 5 and
        /// slot 0 queued first, the count is 0 and the rows become 0, 2, 5.
        /// </summary>
        private void UbAddEvent_Click(object sender, EventArgs e)
        {
            ubAddEvent.Enabled = false;
            if (!_reserved.Any())
                return;

            var configNew = _reserved.Dequeue();
            ubAddEvent.Enabled = _reserved.Any();

            var model = new CustomEventSetupWatch();
            model.ApplyChanges(configNew);
            model.Index.State = XObjectState.Changed;

            int count = _configs.Count(f =>
            {
                object v = f.Index.Parameter;
                // Only ushort indexes are counted; an index of any other type counts as not
                // smaller.
                return (v is ushort vushort) && (vushort < configNew.Index);
            });

            _configs.Insert(count, model);
            dvMain.Update();
        }
        private void DvMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Edits on the header row are ignored, and cells that use the not-used converter
            // cannot enter edit mode.
            if (e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xo = cell.Value as XObject;

            // Prevent edit-to-validator-type.
            if (xo != null && xo.Converter == CustomEventSetupWatch.ConvNotUsed)
                e.Cancel = true;
        }
        private void DvMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The row is repainted after an edit so its colors and markers follow the new value.
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }
        /// <summary>
        /// Shows the range tooltip when exactly one selected cell with a range converter that is
        /// not fixed is entered. Every early return leaves hidden true, so the finally block hides
        /// the tooltip in all other cases.
        /// </summary>
        private void DvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            bool hidden = true;
            try
            {
                if (e.RowIndex < 0
                    || e.ColumnIndex < 0)
                    return;

                if (dv.SelectedCells.Count != 1)
                    return;

                XObject xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xo == null)
                    return;

                if (CustomEventSetupWatch.IsFixedProvider(xo.Converter))
                    return;

                var range = xo.Converter as IParseProviderRange;
                if (range == null)
                    return;

                //---
                hidden = false;

                var rectSrc = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The rectangle comes relative to the grid, so moving it by the grid's position
                // gives coordinates in this control for the tooltip.
                rectSrc.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(this, rectSrc, range);
            }
            finally
            {
                if (hidden)
                    BizBinding.HideToolTip();
            }
        }
        /// <summary>
        /// Styles each data cell by column. Index uses the default style, and module and
        /// notification cells use the editable style with the XObject's color. Other cells use the
        /// default style when they have no converter, the read-only style for a fixed converter,
        /// and otherwise the editable style with color.
        /// </summary>
        private void DvMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null ||
                e.ColumnIndex < 0)
                return;

            var obj = e.Value as XObject;
            if (obj == null)
                return;

            var header = dv.Columns[e.ColumnIndex].DataPropertyName;

            switch (header)
            {
                case nameof(CustomEventSetupWatch.Index):
                    FormatCell(ViewConstant.StyleDefault, true);
                    break;
                case nameof(CustomEventSetupWatch.ModuleSelection):
                case nameof(CustomEventSetupWatch.NotificationSelection):
                    FormatCell(ViewConstant.StyleEditable, true);
                    break;
                default:
                    if (obj.Converter == null)
                    {
                        FormatCell(ViewConstant.StyleDefault);
                        break;
                    }
                    if (CustomEventSetupWatch.IsFixedProvider(obj.Converter))
                        FormatCell(ViewConstant.StyleReadOnly);
                    else
                        FormatCell(ViewConstant.StyleEditable, true);
                    break;
            }
            // With color on, the cell takes the XObject's BackColor when it differs, and its
            // selection color is blended with that color by HSVColorEx.BlendWith at 50.
            void FormatCell(DataGridViewCellStyle style, bool useColor = false)
            {
                e.CellStyle.ApplyStyle(style);

                if (useColor && e.CellStyle.BackColor != obj.BackColor)
                {
                    e.CellStyle.BackColor = obj.BackColor;
                    e.CellStyle.SelectionBackColor = HSVColorEx.BlendWith(e.CellStyle.SelectionBackColor, obj.BackColor, 50);
                }
            }
        }
        private void DvMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving any cell hides the range tooltip that DvMain_CellEnter may have shown.
            BizBinding.HideToolTip();
        }
        /// <summary>
        /// A right click on a data cell opens a popup, including the ditto popup on editable
        /// columns.
        /// </summary>
        private void DvMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClick(dv, e, false);
        }
        /// <summary>
        /// A left double click reaches HandleCellMouseClick, which opens popups only on read-only
        /// columns.
        /// </summary>
        private void DvMain_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClick(dv, e, true);
        }
        /// <summary>
        /// Paints every cell's default parts first and marks the paint handled, then draws on top.
        /// Every cell of the module, notification, data type, low limit and description columns,
        /// header and data rows alike, gets ViewConstant.DrawHeader. Data cells then get a combo
        /// marker when an enum or popup converter or a module value edits them, and module and
        /// notification cells draw it only while their error text is blank.
        /// </summary>
        private void DvMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null || e.ColumnIndex < 0)
                return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            //---
            var header = dv.Columns[e.ColumnIndex].DataPropertyName;

            switch (header)
            {
                case nameof(CustomEventSetupWatch.ModuleSelection):
                case nameof(CustomEventSetupWatch.NotificationSelection):
                case nameof(CustomEventSetupWatch.DataType):
                case nameof(CustomEventSetupWatch.LowLimit):
                case nameof(CustomEventSetupWatch.Description):
                    ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                    break;
            }

            //---
            if (e.RowIndex < 0)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var cv = cell.Value as XObject;
            if (cv == null)
                return;

            switch (header)
            {
                case nameof(CustomEventSetupWatch.ModuleSelection):
                    if (string.IsNullOrWhiteSpace(cell.ErrorText))
                        ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                    break;
                case nameof(CustomEventSetupWatch.NotificationSelection):
                    if (string.IsNullOrWhiteSpace(cell.ErrorText))
                        ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                    break;
                default:
                    if (cv.Converter is IParseEnum ||
                        CustomEventSetupWatch.IsPopupProvider(cv.Converter)
                        || cv.Parameter is StuffCustomModule)
                        ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                    break;
            }
        }
        private void DvMain_DataSourceChanged(object sender, EventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // Each new binding sets module error texts for all rows again; notification error
            // texts are not checked here.
            DoValidityCheckModuleSelection(dv);
        }
        /// <summary>
        /// Delete clears the selected Description cells by setting their byte array to empty.
        /// Arrays already empty or all zero are left as they are, other columns ignore Delete, and
        /// nothing happens while any selected cell is being edited.
        /// </summary>
        private void DvMain_KeyDown(object sender, KeyEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // Masking out the modifier bits lets Delete count with Shift, Ctrl or Alt held too.
            if ((e.KeyCode & Keys.KeyCode) != Keys.Delete)
                return;

            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (cells.Any(f => f.IsInEditMode))
                return;

            string[] listProp = {
                nameof(CustomEventSetupWatch.Description),
            };

            var listObject = cells
                .Where(f => listProp.Contains(f.OwningColumn.DataPropertyName))
                .ToList();
            foreach (DataGridViewCell cur in listObject)
            {
                XObject xo = cur.Value as XObject;
                if (xo == null)
                    continue;

                var b = xo.Parameter as byte[];
                if (b == null || b.Length <= 0 || b.All(f => f == 0))
                    continue;

                xo.Parameter = new byte[0];
            }

            var listColIndex = listObject
                .Select(f => f.ColumnIndex)
                .Distinct();
            // Each touched column is repainted once.
            foreach (int cur in listColIndex)
                dv.InvalidateColumn(cur);
        }

        //---
        private void CmSrcType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Writes the chosen source type into each selected cell, then checks that row's module
            // choice against the new source. The choice is replaced through GetModuleSelection,
            // and the error text is worked out for the replacement. For example, switching to
            // VoltageBiut replaces a DIO choice with the first listed Main module.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            if (!(_cmSrcType?.InnerControl?.Source is List<DataGridViewCell> ccList) || !ccList.Any())
                return;

            List<StuffCustomModule> modules;
            lock (_syncModule)
            {
                // The copy taken under the lock lets the loop use one list even if the poll
                // replaces _modules meanwhile.
                modules = _modules.ToList();
            }

            CustomEventSourceType custEventSr = _cmSrcType.InnerControl.Value;
            foreach (DataGridViewCell cc in ccList)
            {
                var p = cc.Value as XObject;
                if (p == null)
                    continue;

                p.Parameter = custEventSr;

                //---
                var dat = cc.OwningRow.DataBoundItem as CustomEventSetupWatch;
                if (dat == null)
                    continue;

                var curCell = dat.ModuleSelection?.Parameter as StuffCustomModule;
                if (curCell == null)
                    continue;

                // The module cell is found by its bound property name, so the check does not
                // depend on column order.
                var curError = cc.OwningRow.Cells.OfType<DataGridViewCell>()
                    .FirstOrDefault(f => f.OwningColumn.DataPropertyName == nameof(CustomEventSetupWatch.ModuleSelection));
                if (curError == null)
                    continue;

                if (!_autoCorrection)
                {
                    curError.ErrorText = GetErrorMessageModuleSelection(custEventSr, modules, curCell);
                    continue;
                }

                var xo = curError.Value as XObject;
                if (xo == null)
                    continue;

                var mod = GetModuleSelection(custEventSr, modules, curCell);
                xo.Parameter = mod;
                curError.ErrorText = GetErrorMessageModuleSelection(custEventSr, modules, mod);
            }

            var rowPainted = ccList
                .Select(f => f.OwningRow)
                .Distinct()
                .ToList();
            foreach (DataGridViewRow cur in rowPainted)
                UpdateRowStyle(cur.DataGridView, cur.Index);
        }
        private void CmModuleSelect_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Writes the chosen module into each selected cell and sets its error text from that
            // row's source type; a row whose source is not a CustomEventSourceType keeps its old
            // error text.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            if (!(_cmModuleSelect?.InnerControl?.Source is List<DataGridViewCell> ccList) || !ccList.Any())
                return;

            List<StuffCustomModule> modules;
            lock (_syncModule)
            {
                modules = _modules.ToList();
            }

            StuffCustomModule module = _cmModuleSelect.InnerControl.Value;
            foreach (DataGridViewCell cc in ccList)
            {
                var mod = cc.Value as XObject;
                if (mod == null)
                    continue;

                mod.Parameter = module;

                var dat = cc.OwningRow.DataBoundItem as CustomEventSetupWatch;
                if (dat == null)
                    continue;

                var src = dat.SourceType?.Parameter;

                if (!(src is CustomEventSourceType custEventSr))
                    continue;

                cc.ErrorText = GetErrorMessageModuleSelection(custEventSr, modules, module);
            }

            var rowPainted = ccList
                .Select(f => f.OwningRow)
                .Distinct()
                .ToList();
            foreach (DataGridViewRow cur in rowPainted)
                UpdateRowStyle(cur.DataGridView, cur.Index);
        }
        private void CmNotificationSelect_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Writes the chosen notification into each selected cell. The error text depends only
            // on the chosen entry and the current list, so every selected cell gets the same text.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            if (!(_cmNotificationSelect?.InnerControl?.Source is List<DataGridViewCell> ccList) || !ccList.Any())
                return;

            List<StuffCustomNotification> notification;
            lock (_syncModule)
            {
                notification = _notification.ToList();
            }

            StuffCustomNotification module = _cmNotificationSelect.InnerControl.Value;
            foreach (DataGridViewCell cc in ccList)
            {
                var mod = cc.Value as XObject;
                if (mod == null)
                    continue;

                mod.Parameter = module;

                var dat = cc.OwningRow.DataBoundItem as CustomEventSetupWatch;
                if (dat == null)
                    continue;

                cc.ErrorText = GetErrorMessageNotificationSelection(notification, module);
            }

            var rowPainted = ccList
                .Select(f => f.OwningRow)
                .Distinct()
                .ToList();
            foreach (DataGridViewRow cur in rowPainted)
                UpdateRowStyle(cur.DataGridView, cur.Index);
        }
        /// <summary>
        /// Sets the module error text for every row without changing the choice. Rows that lack a
        /// model, a module choice, a source type or a module column are skipped.
        /// </summary>
        private void DoValidityCheckModuleSelection(DataGridView dv)
        {
            List<StuffCustomModule> modules;
            lock (_syncModule)
            {
                modules = _modules.ToList();
            }

            foreach (DataGridViewRow row in dv.Rows)
            {
                var dat = row.DataBoundItem as CustomEventSetupWatch;
                if (dat == null)
                    continue;

                var curCell = dat.ModuleSelection?.Parameter as StuffCustomModule;
                if (curCell == null)
                    continue;

                var src = dat.SourceType?.Parameter;

                if (!(src is CustomEventSourceType custEventSr))
                    continue;

                var curError = row.Cells.OfType<DataGridViewCell>()
                    .FirstOrDefault(f => f.OwningColumn.DataPropertyName == nameof(CustomEventSetupWatch.ModuleSelection));
                if (curError == null)
                    continue;

                curError.ErrorText = GetErrorMessageModuleSelection(custEventSr, modules, curCell);
            }
        }

        /// <summary>
        /// Sets the notification error text for every row against a copy of the current list. Rows
        /// that lack a model, a choice or a notification column are skipped.
        /// </summary>
        private void DoValidityCheckNotificationSelection(DataGridView dv)
        {
            List<StuffCustomNotification> notification;
            lock (_syncModule)
            {
                notification = _notification.ToList();
            }

            foreach (DataGridViewRow row in dv.Rows)
            {
                var dat = row.DataBoundItem as CustomEventSetupWatch;
                if (dat == null)
                    continue;

                var curCell = dat.NotificationSelection?.Parameter as StuffCustomNotification;
                if (curCell == null)
                    continue;

                var curError = row.Cells.OfType<DataGridViewCell>()
                    .FirstOrDefault(f => f.OwningColumn.DataPropertyName == nameof(CustomEventSetupWatch.NotificationSelection));
                if (curError == null)
                    continue;

                curError.ErrorText = GetErrorMessageNotificationSelection(notification, curCell);
            }
        }

        //---
        private static CustomEventModuleType? Convert(ModuleType m)
        {
            // Maps a device module type to a custom event module type; a type with no case maps to
            // null and is left out of the module list.
            switch (m)
            {
                case ModuleType.Main: return CustomEventModuleType.Main;
                case ModuleType.DIO: return CustomEventModuleType.DIO;
                case ModuleType.DI: return CustomEventModuleType.DI;
                case ModuleType.DO: return CustomEventModuleType.DO;
                case ModuleType.AI: return CustomEventModuleType.AI;
                case ModuleType.AO: return CustomEventModuleType.AO;
                case ModuleType.A4D2: return CustomEventModuleType.A4D2;
                case ModuleType.A2D4: return CustomEventModuleType.A2D4;
                case ModuleType.DC: return CustomEventModuleType.DC;
                case ModuleType.RTD: return CustomEventModuleType.RTD;
                case ModuleType.ELD: return CustomEventModuleType.ELD;
                case ModuleType.TEMP: return CustomEventModuleType.TEMP;
            }
            return null;
        }
        private static NotificationModuleType? Convert2(ModuleType m)
        {
            // Only these six module types yield notification entries; every other type maps to
            // null.
            switch (m)
            {
                case ModuleType.DIO: return NotificationModuleType.DIO;
                case ModuleType.DO: return NotificationModuleType.DO;
                case ModuleType.A4D2: return NotificationModuleType.A4D2;
                case ModuleType.A2D4: return NotificationModuleType.A2D4;
                case ModuleType.DC: return NotificationModuleType.DC;
                case ModuleType.ELD: return NotificationModuleType.ELD;
            }
            return null;
        }
        internal static bool IsSameKind(XObject xoSrc, XObject xoDst)
        {
            // A null XObject on either side never matches. Two cells that both hold modules are
            // compared with == on the XObjects, and any other pair matches when their converters
            // are equal.
            if (xoSrc == null || xoDst == null)
                return false;

            if (xoSrc.Parameter is StuffCustomModule && xoDst.Parameter is StuffCustomModule)
                return (xoSrc == xoDst);

            return object.Equals(xoSrc.Converter, xoDst.Converter);
        }
        /// <summary>
        /// With the designer interval of 1000 ms, every fifth tick reads the module lists from
        /// _ipSelected through GetStuffModule. If either list differs from the stored one, the list
        /// is replaced, an open popup gets the new list, and the rows are checked again. An
        /// exception during this work clears both lists.
        /// </summary>
        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            _counterOfAssign++;
            // Ticks 1 to 4 return here, tick 5 polls, and the cycle repeats.
            if (_counterOfAssign % 5 != 0)
                return;

            var ipAddressApply = new List<string>() { _ipSelected };
            lock (_syncObject)
            {
                new Task(() => userLoading.Visible = true).RunSynchronously();

                WatchableHandler.From(Alias, 0).Refresh<StuffCustomEventModuleCollection>(ipAddressApply, GetStuffModule, CancellationToken.None,
                    onComplete: (ts, data) =>
                    {
                        usBottom.Text = string.Format("Check Modules | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                        try
                        {
                            // A missing result or list counts as empty, and that empty list
                            // replaces the stored one whenever the two differ.
                            var c = data?.FirstOrDefault()?.Data ?? new StuffCustomEventModuleCollection();

                            var modulesPulled = (c.Modules ?? new List<StuffCustomModule>());
                            var notificationPulled = (c.Notifications ?? new List<StuffCustomNotification>());

                            // SequenceEqual compares items in order, so the same modules in a
                            // different order count as a change.
                            bool a = _modules.SequenceEqual(modulesPulled);
                            bool b = _notification.SequenceEqual(notificationPulled);

                            if (a && b)
                                return;

                            //---
                            if (!a)
                            {
                                lock (_syncModule)
                                {
                                    _modules = modulesPulled;
                                }

                                // An open module popup gets the new list at once, copied under the
                                // lock.
                                if (_cmModuleSelect.IsOpening)
                                {
                                    List<StuffCustomModule> backupModules;
                                    lock (_syncModule)
                                    {
                                        backupModules = _modules.ToList();
                                    }
                                    _cmModuleSelect.InnerControl.UpdateModules(backupModules);
                                }

                                // The grid's module error texts are set again against the new
                                // list.
                                DoValidityCheckModuleSelection(dvMain);
                            }

                            if (!b)
                            {
                                lock (_syncModule)
                                {
                                    _notification = notificationPulled;
                                }

                                // An open notification popup likewise gets the new list.
                                if (_cmNotificationSelect.IsOpening)
                                {
                                    List<StuffCustomNotification> backupNotification;
                                    lock (_syncModule)
                                    {
                                        backupNotification = _notification.ToList();
                                    }
                                    _cmNotificationSelect.InnerControl.UpdateModules(backupNotification);
                                }

                                DoValidityCheckNotificationSelection(dvMain);
                            }

                        }
                        catch
                        {
                            // Clearing both lists makes the next poll find a difference, so they
                            // are loaded again.
                            lock (_syncModule)
                            {
                                _modules = new List<StuffCustomModule>();
                                _notification = new List<StuffCustomNotification>();
                            }
                        }
                        finally
                        {
                            // The spinner is hidden whatever the outcome.
                            userLoading.Visible = false;
                        }
                    });
            }
        }

        private void CbAutoRefresh_CheckedChanged_1(object sender, EventArgs e)
        {
            // Turning the checkbox on or off starts or stops module polling.
            timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        //---
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the timer created in it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the control and creates the grid with its 13 columns, the polling timer, the
        /// buttons and the docks, and connects every grid event handler above. Description is
        /// hidden and limited to 20 characters, Notification fills the remaining width, and the
        /// close button and Add Event start hidden and disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.dvMain = new DataGridView();
            this.colIndex = new DataGridViewTextBoxColumn();
            this.colSource = new DataGridViewTextBoxColumn();
            this.colEventType = new DataGridViewTextBoxColumn();
            this.colModuleSelection = new DataGridViewTextBoxColumn();
            this.colPhase = new DataGridViewTextBoxColumn();
            this.colDataOffset = new DataGridViewTextBoxColumn();
            this.colDataType = new DataGridViewTextBoxColumn();
            this.colDelay = new DataGridViewTextBoxColumn();
            this.colThr = new DataGridViewTextBoxColumn();
            this.colHys = new DataGridViewTextBoxColumn();
            this.colLowLimit = new DataGridViewTextBoxColumn();
            this.colNotification = new DataGridViewTextBoxColumn();
            this.colDescription = new DataGridViewTextBoxColumn();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.ubAddEvent = new UserButton();
            this.usCurrIPAddr = new UserTextBox();
            this.userShape3 = new UserShape();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.cbAutoRefresh = new CheckBox();
            this.ubApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubReset = new UserButtonTrail();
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
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvMain.ColumnHeadersHeight = 35;
            this.dvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMain.Columns.AddRange(new DataGridViewColumn[] {
            this.colIndex,
            this.colSource,
            this.colEventType,
            this.colModuleSelection,
            this.colPhase,
            this.colDataOffset,
            this.colDataType,
            this.colDelay,
            this.colThr,
            this.colHys,
            this.colLowLimit,
            this.colNotification,
            this.colDescription});
            this.dvMain.EnableHeadersVisualStyles = false;
            this.dvMain.GridColor = Color.FromArgb(235, 240, 247);
            this.dvMain.Location = new Point(21, 92);
            this.dvMain.Name = "dvMain";
            this.dvMain.RowHeadersVisible = false;
            this.dvMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMain.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvMain.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvMain.Size = new Size(858, 440);
            this.dvMain.TabIndex = 8;
            this.dvMain.TabStop = false;
            this.dvMain.DataSourceChanged += new EventHandler(this.DvMain_DataSourceChanged);
            this.dvMain.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.DvMain_CellBeginEdit);
            this.dvMain.CellEndEdit += new DataGridViewCellEventHandler(this.DvMain_CellEndEdit);
            this.dvMain.CellEnter += new DataGridViewCellEventHandler(this.DvMain_CellEnter);
            this.dvMain.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvMain_CellFormatting);
            this.dvMain.CellLeave += new DataGridViewCellEventHandler(this.DvMain_CellLeave);
            this.dvMain.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvMain_CellMouseClick);
            this.dvMain.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DvMain_CellMouseDoubleClick);
            this.dvMain.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvMain_CellPainting);
            this.dvMain.KeyDown += new KeyEventHandler(this.DvMain_KeyDown);
            // 
            // colIndex
            // 
            this.colIndex.Frozen = true;
            this.colIndex.HeaderText = "Index";
            this.colIndex.Name = "colIndex";
            this.colIndex.Resizable = DataGridViewTriState.False;
            this.colIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colIndex.Width = 45;
            // 
            // colSource
            // 
            this.colSource.Frozen = true;
            this.colSource.HeaderText = "Data Category";
            this.colSource.Name = "colSource";
            this.colSource.Resizable = DataGridViewTriState.False;
            this.colSource.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSource.Width = 60;
            // 
            // colEventType
            // 
            this.colEventType.Frozen = true;
            this.colEventType.HeaderText = "Function";
            this.colEventType.Name = "colEventType";
            this.colEventType.Resizable = DataGridViewTriState.False;
            this.colEventType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colEventType.Width = 60;
            // 
            // colModuleSelection
            // 
            this.colModuleSelection.Frozen = true;
            this.colModuleSelection.HeaderText = "Module Selection";
            this.colModuleSelection.Name = "colModuleSelection";
            this.colModuleSelection.Resizable = DataGridViewTriState.False;
            this.colModuleSelection.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colPhase
            // 
            this.colPhase.Frozen = true;
            this.colPhase.HeaderText = "Data Details";
            this.colPhase.Name = "colPhase";
            this.colPhase.Resizable = DataGridViewTriState.False;
            this.colPhase.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colPhase.Width = 60;
            // 
            // colDataOffset
            // 
            this.colDataOffset.Frozen = true;
            this.colDataOffset.HeaderText = "Data Offset Address";
            this.colDataOffset.Name = "colDataOffset";
            this.colDataOffset.Resizable = DataGridViewTriState.False;
            this.colDataOffset.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDataOffset.Width = 75;
            // 
            // colDataType
            // 
            this.colDataType.Frozen = true;
            this.colDataType.HeaderText = "Data Type";
            this.colDataType.Name = "colDataType";
            this.colDataType.Resizable = DataGridViewTriState.False;
            this.colDataType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDataType.Width = 60;
            // 
            // colDelay
            // 
            this.colDelay.Frozen = true;
            this.colDelay.HeaderText = "Time Delay [sec]";
            this.colDelay.Name = "colDelay";
            this.colDelay.Resizable = DataGridViewTriState.False;
            this.colDelay.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDelay.Width = 70;
            // 
            // colThr
            // 
            this.colThr.Frozen = true;
            this.colThr.HeaderText = "Threshold";
            this.colThr.Name = "colThr";
            this.colThr.Resizable = DataGridViewTriState.False;
            this.colThr.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colThr.Width = 70;
            // 
            // colHys
            // 
            this.colHys.Frozen = true;
            this.colHys.HeaderText = "Hysteresis";
            this.colHys.Name = "colHys";
            this.colHys.Resizable = DataGridViewTriState.False;
            this.colHys.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colHys.Width = 70;
            // 
            // colLowLimit
            // 
            this.colLowLimit.Frozen = true;
            this.colLowLimit.HeaderText = "Low Limit";
            this.colLowLimit.Name = "colLowLimit";
            this.colLowLimit.Resizable = DataGridViewTriState.False;
            this.colLowLimit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colLowLimit.Width = 70;
            // 
            // colNotification
            // 
            this.colNotification.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colNotification.HeaderText = "Notification Selection";
            this.colNotification.Name = "colNotification";
            this.colNotification.ReadOnly = true;
            this.colNotification.Resizable = DataGridViewTriState.False;
            this.colNotification.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colDescription.HeaderText = "Description";
            this.colDescription.MaxInputLength = 20;
            this.colDescription.Name = "colDescription";
            this.colDescription.Resizable = DataGridViewTriState.False;
            this.colDescription.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDescription.Visible = false;
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 1000;
            this.timUpdate.Tick += new EventHandler(this.TimUpdate_Tick);
            // 
            // ubAddEvent
            // 
            this.ubAddEvent.AllowNarrowSetWidth = true;
            this.ubAddEvent.BorderCorner = 4;
            this.ubAddEvent.Enabled = false;
            this.ubAddEvent.Font = new Font("Segoe UI", 9F);
            this.ubAddEvent.Location = new Point(219, 30);
            this.ubAddEvent.Margin = new Padding(12, 3, 3, 3);
            this.ubAddEvent.Name = "ubAddEvent";
            this.ubAddEvent.Size = new Size(80, 23);
            this.ubAddEvent.TabIndex = 6;
            this.ubAddEvent.Text = "Add Event";
            this.ubAddEvent.UseMnemonic = false;
            this.ubAddEvent.Click += new EventHandler(this.UbAddEvent_Click);
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            this.usCurrIPAddr.Font = new Font("Segoe UI", 9F);
            this.usCurrIPAddr.ForeColor = Color.FromArgb(98, 107, 122);
            this.usCurrIPAddr.Location = new Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new Font("Segoe UI", 9F);
            this.userShape3.Location = new Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(881, 4);
            this.ubClose.Margin = new Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(890, 24);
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
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(900, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Custom Event Setup — Main";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(900, 48);
            this.pBottom.TabIndex = 9;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = CheckState.Checked;
            this.cbAutoRefresh.Font = new Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = Color.White;
            this.cbAutoRefresh.Location = new Point(12, 6);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new Size(180, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto Polling – Check Modules";
            this.cbAutoRefresh.TextAlign = ContentAlignment.BottomLeft;
            this.cbAutoRefresh.UseCompatibleTextRendering = true;
            this.cbAutoRefresh.CheckedChanged += new EventHandler(this.CbAutoRefresh_CheckedChanged_1);
            // 
            // ubApply
            // 
            this.ubApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new Padding(0);
            this.ubApply.Location = new Point(752, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new Size(65, 22);
            this.ubApply.TabIndex = 2;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new EventHandler(this.UbApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(724, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubReset
            // 
            this.ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new Padding(0);
            this.ubReset.Location = new Point(823, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new Size(65, 22);
            this.ubReset.TabIndex = 3;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new EventHandler(this.UbReset_Click);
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
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Shape = UserShape.ShapeType.Label;
            this.usBottom.Size = new Size(876, 15);
            this.usBottom.TabIndex = 4;
            // 
            // usTitle
            // 
            this.usTitle.Alignment = StringAlignment.Near;
            this.usTitle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle.LineAlignment = StringAlignment.Near;
            this.usTitle.Location = new Point(12, 59);
            this.usTitle.Margin = new Padding(2, 3, 2, 8);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new Padding(9, 7, 5, 0);
            this.usTitle.Size = new Size(876, 482);
            this.usTitle.TabIndex = 7;
            this.usTitle.Text = "Custom Event Setup";
            // 
            // CustomEventSetupTable
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.ubAddEvent);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.dvMain);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTitle);
            this.Font = new Font("Segoe UI", 8F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "CustomEventSetupTable";
            this.Size = new Size(900, 600);
            ((ISupportInitialize)(this.dvMain)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
