/*
 * Shows gateway settings read from one or more A2300 devices in two grids and lets the user edit
 * them. dvBase holds the serial-link settings for each subunit, and dvSetup holds the Modbus
 * request settings for each channel along with live measurements. AssignMany records the target
 * addresses. RefreshMany reads full configs through GetLambda and rebinds both grids in
 * RefreshOnComplete, while timUpdate reads only measurements and patches them into the existing
 * channel rows. Cells are edited by typing or through popups opened by right-click or
 * double-click, and every edit passes through the TryParse/TryFormat pairs, which also feed change
 * detection. ApplyMany hands GetChangesLambda and SetLambda to
 * WatchableExA2300.ApplyChangesManually, offers a retry for failed devices and refreshes after
 * success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Reflection;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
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
    public partial class ViewA2300GWSetup : UserControl, IPollable
    {
        /// <summary>
        /// Sequence number shown as "#n" in the status line. Apply and Refresh completions both
        /// increment it, so the two share one running count.
        /// </summary>
        private int _count = 0;

        /// <summary>
        /// Plain cells use this style. The other three mark cells the user may change, cells edited
        /// since the last bind, and live readings. ApplyStyle copies these onto column or cell
        /// styles.
        /// </summary>
        private DataGridViewCellStyle _styleDefault;
        private DataGridViewCellStyle _styleEditable;
        private DataGridViewCellStyle _styleChanged;
        private DataGridViewCellStyle _styleMeasured;

        /// <summary>
        /// Orders rows by device address including the port. Both Fill methods use it as the first
        /// sort key, so rows from one device stay together.
        /// </summary>
        private ComparerIPAddressWithPort _comparer;

        /// <summary>
        /// Rebuilt on every full refresh and null until the first one. GetChangesLambda and
        /// SetLambda read these lists filtered by device address, so they hold the user's pending
        /// edits.
        /// </summary>
        private BindingList<ConfigGW> _configsBase = null;
        private BindingList<ConfigGWChannelInterim> _configsChnl = null;

        /// <summary>
        /// One popup for each enum the grids show, plus a generic popup for typed values. Each
        /// Closing handler writes the chosen value into the cells stored in InnerControl.Source.
        /// </summary>
        private ContextMenu<PopupSameValue> _menuSameValue;
        private ContextMenu<PopupGatewayFuncCode> _menuFuncCode;
        private ContextMenu<PopupGatewayEndianType> _menuEndianType;
        private ContextMenu<PopupGatewayDataType> _menuDataType;
        private ContextMenu<PopupEnableState> _menuValidity;
        private ContextMenu<PopupGatewayBaudRate> _menuBaudRate;
        private ContextMenu<PopupGatewayParity> _menuParity;
        private ContextMenu<PopupGatewayDataBits> _menuDataBits;
        private ContextMenu<PopupGatewayStopBits> _menuStopBits;

        /// <summary>
        /// True also makes the close button visible, which lets the user remove this control from
        /// its parent panel.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        private bool _isUserDisposable;

        /// <summary>
        /// Menus and styles must exist before the two InitializeGridView calls, because those apply
        /// the styles to columns.
        /// </summary>
        public ViewA2300GWSetup()
        {
            InitializeComponent();

            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;

            _menuFuncCode = new ContextMenu<PopupGatewayFuncCode>();
            _menuFuncCode.Closing += _menuFuncCode_Closing;

            _menuEndianType = new ContextMenu<PopupGatewayEndianType>();
            _menuEndianType.Closing += _menuEndianType_Closing;

            _menuDataType = new ContextMenu<PopupGatewayDataType>();
            _menuDataType.Closing += _menuDataType_Closing;

            _menuValidity = new ContextMenu<PopupEnableState>();
            // Only the validity popup has its title set here; the other popups keep whatever title
            // their own class gives them.
            _menuValidity.InnerControl.Title = "Validity";
            _menuValidity.Closing += _menuValidity_Closing;

            _menuBaudRate = new ContextMenu<PopupGatewayBaudRate>();
            _menuBaudRate.Closing += _menuBaudRate_Closing;

            _menuParity = new ContextMenu<PopupGatewayParity>();
            _menuParity.Closing += _menuParity_Closing;

            _menuDataBits = new ContextMenu<PopupGatewayDataBits>();
            _menuDataBits.Closing += _menuDataBits_Closing;

            _menuStopBits = new ContextMenu<PopupGatewayStopBits>();
            _menuStopBits.Closing += _menuStopBits_Closing;

            _styleEditable = ViewConstant.StyleEditable;
            _styleChanged = ViewConstant.StyleChanged;

            // Copying keeps the NullValue change off the shared ViewConstant.StyleDefault. With
            // NullValue empty, a null cell value renders as blank text.
            _styleDefault = new DataGridViewCellStyle(ViewConstant.StyleDefault);
            _styleDefault.NullValue = string.Empty;

            // Live readings are drawn blue and right-aligned, and stay blue when selected, so they
            // stand apart from the settings.
            _styleMeasured = new DataGridViewCellStyle(ViewConstant.StyleDefault);
            _styleMeasured.ForeColor = Color.Blue;
            _styleMeasured.SelectionForeColor = Color.Blue;
            _styleMeasured.Alignment = DataGridViewContentAlignment.MiddleRight;

            _comparer = new ComparerIPAddressWithPort();

            InitializeGridView_Base();
            InitializeGridView_Chnl();

            // The designer leaves the auto-polling box checked, so measurement polling starts on
            // unless that default changes.
            timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Sets up the serial-settings grid: columns are added by hand rather than generated, and
        /// headers are drawn by CellPainting instead of visual styles.
        /// </summary>
        private void InitializeGridView_Base()
        {
            // A smaller 8-point header font lets the longer serial-setting headers fit their
            // narrow columns.
            Font fontSmall = new Font(dvSetup.Font.FontFamily, 8);

            dvBase.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvBase.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvBase.EnableHeadersVisualStyles = false;
            dvBase.AutoGenerateColumns = false;
            dvBase.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvBase.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            colBaudRate.HeaderCell.Style.Font = fontSmall;
            colParity.HeaderCell.Style.Font = fontSmall;
            colStopBits.HeaderCell.Style.Font = fontSmall;
            colDelay.HeaderCell.Style.Font = fontSmall;
            colProtocol.HeaderCell.Style.Font = fontSmall;

            // All five settings columns get the editable look. Baud rate, parity and stop bits are
            // then made read-only, so they change only through their popups. Delay and response
            // timeout stay typeable and are parsed by TryParse.
            colBaudRate.DefaultCellStyle.ApplyStyle(_styleEditable);
            colParity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colStopBits.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDelay.DefaultCellStyle.ApplyStyle(_styleEditable);
            colProtocol.DefaultCellStyle.ApplyStyle(_styleEditable);

            colBaudRate.ReadOnly = true;
            colParity.ReadOnly = true;
            colStopBits.ReadOnly = true;

            colIPAddr2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colBaudRate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colParity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colStopBits.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Sets up dvHeaderA as a one-row band of group titles above dvSetup. The band's widths
        /// match the channel columns: 195 = 105+45+45 for base information, 60 for validity, 170 =
        /// 45+45+80 for Modbus, 160 = 50+60+50 for value type, and 150 = 80+70 for measured data.
        /// Change both sets of widths together.
        /// </summary>
        private void InitializeGridView_Chnl()
        {
            dvHeaderA.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvHeaderA.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvHeaderA.EnableHeadersVisualStyles = false;
            dvHeaderA.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvHeaderA.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            var font = new Font(dvSetup.Font.FontFamily, 8);
            dvHeaderA.Font = font;

            dvSetup.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.AutoGenerateColumns = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            colChannel.HeaderCell.Style.Font = font;
            colDevID.HeaderCell.Style.Font = font;
            colFuncCode.HeaderCell.Style.Font = font;
            colReqAddr.HeaderCell.Style.Font = font;
            colValidity.HeaderCell.Style.Font = font;
            colEndian.HeaderCell.Style.Font = font;
            colDataType.HeaderCell.Style.Font = font;
            colBitLength.HeaderCell.Style.Font = font;

            // Device ID, request address and bit length are typed. The enum columns below are
            // read-only, so they change only through popups. Bit length's read-only state is then
            // set for each row by its function code.
            colDevID.DefaultCellStyle.ApplyStyle(_styleEditable);
            colFuncCode.DefaultCellStyle.ApplyStyle(_styleEditable);
            colReqAddr.DefaultCellStyle.ApplyStyle(_styleEditable);
            colValidity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEndian.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDataType.DefaultCellStyle.ApplyStyle(_styleEditable);
            colBitLength.DefaultCellStyle.ApplyStyle(_styleEditable);
            // Both measurement columns use the blue reading style and are read-only, because the
            // polling timer overwrites them.
            colMeasured.DefaultCellStyle.ApplyStyle(_styleMeasured);
            colMeasuredHex.DefaultCellStyle.ApplyStyle(_styleMeasured);

            colFuncCode.ReadOnly = true;
            colValidity.ReadOnly = true;
            colEndian.ReadOnly = true;
            colDataType.ReadOnly = true;
            colMeasured.ReadOnly = true;
            colMeasuredHex.ReadOnly = true;

            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDevID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colFuncCode.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colValidity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colEndian.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDataType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colBitLength.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colMeasuredHex.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Column bindings come from property expressions, so renaming a model property keeps them
        /// in step. They are set before base.OnLoad raises Load, ahead of any data binding.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            colIPAddr.DataPropertyName = BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.IPAddress);
            colSubunitID.DataPropertyName = BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.SubunitID);
            colChannel.DataPropertyName = BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.ChannelID);
            colDevID.DataPropertyName = BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.DeviceID);
            colFuncCode.DataPropertyName = BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.FuncCode);
            colReqAddr.DataPropertyName = BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.RequestAddress);
            colValidity.DataPropertyName = BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.Validity);
            colEndian.DataPropertyName = BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.EndianType);
            colDataType.DataPropertyName = BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.DataType);
            colBitLength.DataPropertyName = BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.BitLength);
            colMeasured.DataPropertyName = BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.Result);
            colMeasuredHex.DataPropertyName = BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.ResultWithHex);

            colIPAddr2.DataPropertyName = BizBinding.GetPropertyName<ConfigGW>(f => f.IPAddress);
            colSubunitID2.DataPropertyName = BizBinding.GetPropertyName<ConfigGW>(f => f.SubunitID);
            colBaudRate.DataPropertyName = BizBinding.GetPropertyName<ConfigGW>(f => f.BaudRate);
            colParity.DataPropertyName = BizBinding.GetPropertyName<ConfigGW>(f => f.Parity);
            colStopBits.DataPropertyName = BizBinding.GetPropertyName<ConfigGW>(f => f.StopBits);
            colDelay.DataPropertyName = BizBinding.GetPropertyName<ConfigGW>(f => f.Delay);
            colProtocol.DataPropertyName = BizBinding.GetPropertyName<ConfigGW>(f => f.RespTimeout);

            // Addresses start in base-0 display. Unchecking an already unchecked box raises no
            // CheckedChanged event.
            cbBase1.Checked = false;

            base.OnLoad(e);
        }

        /// <summary>
        /// Hides the shared range tooltip, so one shown for a cell does not outlive this control's
        /// window.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();

            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Returns true only when the list differs from the stored one in content or order. For
        /// example, A,B after A,B returns false, and B,A after A,B returns true. A copy is kept so
        /// that later changes to the caller's list do not affect the stored one.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_lastIPAddress.SequenceEqual(addressList)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// Taken while an apply or refresh starts and while _configsBase is replaced. Monitor locks
        /// are re-entrant, so a retry that calls ApplyMany again on the same thread does not block.
        /// </summary>
        private object _syncObject = new object();
        private List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// With null, applies to every assigned device. The retry path passes only the addresses
        /// that failed.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            List<string> ipAddrs = ipAddrApply ?? _lastIPAddress;

            lock (_syncObject)
            {
                // RunSynchronously executes the lambda on the calling thread before the apply
                // starts. It disables Apply so a second apply cannot be requested meanwhile.
                new Task(() => { usApply.Enabled = false; userLoading.Enabled = true; }).RunSynchronously();

                WatchableExA2300.ApplyChangesManually(
                    ipAddrs,
                    GetChangesLambda,
                    SetLambda,
                    false,
                    (ts, result, isChanged) =>
                    {
                        // Status reads, for example, "Apply | #7 | 14:05:09 | 312 ms". Apply is
                        // re-enabled here whatever the outcome.
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usApply.Enabled = true; usApply.Focus();
                        userLoading.Enabled = false;

                        // Nothing more happens when ApplyChangesManually reports no change.
                        if (!isChanged) return;
                        if (result.Fail.Count > 0)
                        {
                            var form = new FormPopupBox();
                            form.Ctrl = new PanelRetry() {BatchResult = result};
                            form.StartPosition = FormStartPosition.CenterParent;

                            // Yes retries only the failed devices by calling ApplyMany with
                            // result.Fail. Any other answer leaves the grids as they are, with no
                            // refresh.
                            var dr = form.ShowDialog();
                            if (dr == DialogResult.Yes)
                            {
                                // apply all retry
                                this.ApplyMany(result.Fail);
                            }
                            else
                            {
                                // do nothing
                            }
                        }
                        else
                        {
                            // Waits one second and then rereads every assigned device, so the
                            // grids show the values now on the devices and the changed-cell marks
                            // are cleared by rebinding.
                            Thread.Sleep(1000);
                            WatchableExA2300.RefreshManually(_lastIPAddress, GetLambda, RefreshOnComplete);                            
                        }
                    }
                    );
            }
        }

        /// <summary>
        /// Reads full configs and measurements from every assigned device and rebinds both grids.
        /// Refresh and its spinner are restored in the completion callback.
        /// </summary>
        public void RefreshMany()
        {
            List<string> ipAddrs = _lastIPAddress;

            lock (_syncObject)
            {
                // Unlike ApplyMany, this shows the spinner through Visible rather than Enabled.
                new Task(() => { usReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

                WatchableExA2300.RefreshManually(ipAddrs, GetLambda,
                    (List<Wrapper<InnerConfigGW>> data, TimeSpan ts) =>
                    {
                        RefreshOnComplete(data, ts);
                        usReset.Enabled = true; usReset.Focus();
                        userLoading.Visible = false;
                    });
            }
        }

        /// <summary>
        /// Shared by manual refresh and the refresh after a successful apply. Each device result is
        /// split into a serial-settings list and a channel list, both tagged with the device
        /// address, before the grids are rebound.
        /// </summary>
        private void RefreshOnComplete(List<Wrapper<InnerConfigGW>> data, TimeSpan ts)
        {
            usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

            var listBase = data.Select(f => new Wrapper<List<ConfigGW>>(f.IPAddress, f.Data.Base)).ToList();
            var listChnl = data.Select(f => new Wrapper<List<ConfigGWChannelInterim>>(f.IPAddress, f.Data.Channels)).ToList();

            FillGridView_Base(listBase);
            FillGridView_Chnl(listChnl);
            // Runs after both grids are rebound, because the splitter height depends on dvBase's
            // new row count.
            AdjustInnerHeight();
        }

        /// <summary>
        /// Called every second by the timer. It rereads only measurements and updates the existing
        /// channel objects in place, so pending edits in dvSetup are not lost.
        /// </summary>
        private void RefreshManyMeasurement()
        {
            Action<List<Wrapper<List<MeasuredGWChannel>>>, TimeSpan> onComplete;
            onComplete = (list, ts) =>
            {
                try
                {
                    // Before the first full refresh there are no channel rows to update, so the
                    // result is dropped.
                    if (_configsChnl == null) return;
                    if (list == null || !(list.Count > 0)) return;

                    foreach (var channel in _configsChnl)
                    {
                        ConfigGWChannelInterim chnl = channel;
                        // Matches each channel row to its device's result by address, then to the
                        // reading with the same subunit and channel. A channel with no reading
                        // gets null passed to UpdateMeasurement.
                        var item = list.FirstOrDefault(f => f.IPAddress == chnl.IPAddress);
                        if (item == null) continue;
                        chnl.UpdateMeasurement(item.Data.FirstOrDefault(f => f.SubunitID == chnl.SubunitID && f.ChannelID == chnl.ChannelID));
                    }

                    // The bound objects change without going through the grid, so only the two
                    // measurement columns are repainted to show the new values.
                    dvSetup.InvalidateColumn(colMeasured.Index);
                    dvSetup.InvalidateColumn(colMeasuredHex.Index);


                }
                catch
                {
                }
            };

            // Exceptions thrown in the callback are caught and dropped, so a failed poll leaves
            // the old readings shown.
            List<string> ipAddrs = _lastIPAddress;
            lock (_syncObject)
            {
                WatchableExA2300.RefreshManually(
                    ipAddrs,
                    GetLambdaMeasurement,
                    onComplete
                    );
            }
        }



        /// <summary>
        /// Reads serial settings, channel settings and measurements from one device. Each channel's
        /// matching reading is attached before the result reaches the grid, so a full refresh shows
        /// readings at once.
        /// </summary>
        private InnerConfigGW GetLambda(ModbusTcpClient d)
        {
            var d2 = (A2300Device) d;
            var result = new InnerConfigGW();
            result.Base = d2.GetConfigGWList();
            // Device channel configs are wrapped as ConfigGWChannelInterim, the row type dvSetup
            // binds to and the type that carries measurement results.
            result.Channels = d2.GetConfigGWChannelList().Select(f => new ConfigGWChannelInterim(f)).ToList();

            List<MeasuredGWChannel> measuredList = d2.GetMeasuredDataGWChannels();

            foreach (var channel in result.Channels)
            {
                ConfigGWChannelInterim chnl = channel;
                chnl.UpdateMeasurement(measuredList.FirstOrDefault(f => f.SubunitID == chnl.SubunitID && f.ChannelID == chnl.ChannelID));
            }

            return result;
        }

        /// <summary>
        /// Reads only the measured channel data, which keeps each timer poll lighter than a full
        /// refresh.
        /// </summary>
        private List<MeasuredGWChannel> GetLambdaMeasurement(ModbusTcpClient d)
        {
            var d2 = (A2300Device) d;
            return d2.GetMeasuredDataGWChannels();
        }

        /// <summary>
        /// Builds the change list for one device. It rereads the device's current config, tags it
        /// with the device address, and compares it with the grid rows for the same address.
        /// Serial-setting changes come first, then channel changes.
        /// </summary>
        private List<XChangesForA2300> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            string ipAddr = d.IpEndpoint.ToAddressString();
            var configs = GetLambda(d);

            var listSrcBase = configs.Base.ToList();
            // Stamps the address onto the freshly read objects so that they look like the grid
            // rows they are compared with.
            foreach (var src in listSrcBase) src.IPAddress = ipAddr;

            var listDstChnl = configs.Channels.ToList();
            foreach (var dst in listDstChnl) dst.IPAddress = ipAddr;

            // Grid rows are filtered by the device's address string. This only works because
            // FillGridView_Base and FillGridView_Chnl stamped the same address onto every row.
            var listDstBase = _configsBase.Where(f => f.IPAddress == ipAddr).ToList();
            var listSrcChnl = _configsChnl.Where(f => f.IPAddress == ipAddr).ToList();

            List<XChangesForA2300> changes1, changes2;
            changes1 = ChangesLambda_Base(listSrcBase, listDstBase);
            changes2 = ChangesLambda_Chnl(listDstChnl, listSrcChnl);

            return changes1.Concat(changes2).ToList();
        }

        /// <summary>
        /// The first argument holds the values read from the device and the second holds the grid's
        /// rows. Subunits are compared in ascending order.
        /// </summary>
        private List<XChangesForA2300> ChangesLambda_Base(List<ConfigGW> listSrc, List<ConfigGW> listDst)
        {
            // Union of subunit IDs from both sides without duplicates. For example, device
            // subunits 1,2 and grid subunits 2,3 give 1,2,3.
            var indices = listSrc.Select(f => f.SubunitID).Concat(listDst.Select(f => f.SubunitID)).Distinct().OrderBy(f => f).ToList();
            // Property values are rendered with the same TryFormat the grid uses, so the change
            // list shows values as the user sees them. Properties without a formatter fall back to
            // the raw value.
            WatchableExA2300.OnParseDelegate<ConfigGW> onParse =
                (config, propName, srcAlter) => { object dest; return TryFormat(config, propName, srcAlter, out dest) ? dest : srcAlter; };

            List<XChangesForA2300> result = new List<XChangesForA2300>();
            // Each compared subunit gets its own block number: the first gets 0, the next 1000,
            // and so on. A subunit missing from the device list is skipped without advancing, so
            // for 1,2,3 with 2 missing, subunits 1 and 3 get 0 and 1000.
            int changePinI = 0, changeIntervalI = 1000;

            foreach (var idx in indices)
            {
                var config = listSrc.FirstOrDefault(f => f.SubunitID == idx);
                if (config == null) continue;
                var conParams = listDst.FirstOrDefault(f => f.SubunitID == idx);
                var changes1 = WatchableExA2300.GetChangesBetween(config, conParams, config.SubunitID, string.Empty, changePinI, onParse, IgnoreComparisonType.BrowsableAttribute).ToList();

                if (changes1.Count > 0) result.AddRange(changes1);
                changePinI += changeIntervalI;
            }

            return result;
        }

        /// <summary>
        /// Same scheme as ChangesLambda_Base, but rows are keyed by both subunit and channel, and
        /// each change is labelled with its channel.
        /// </summary>
        private List<XChangesForA2300> ChangesLambda_Chnl(List<ConfigGWChannelInterim> listSrc, List<ConfigGWChannelInterim> listDst)
        {
            // Example: keys (1,2), (1,1) and (2,1) sort to (1,1), (1,2), (2,1).
            var indice = listSrc.Select(f => new { f.SubunitID, f.ChannelID }).Concat(listDst.Select(f => new { f.SubunitID, f.ChannelID })).Distinct().OrderBy(f => f.SubunitID).ThenBy(f => f.ChannelID).ToList();
            // Reads cbBase1 when called, so request addresses in the change list follow the base
            // setting shown on screen.
            WatchableExA2300.OnParseDelegate<ConfigGWChannelInterim> onParse =
                (config, propName, srcAlter) => { object dest; return TryFormat(config, propName, cbBase1.Checked, srcAlter, out dest) ? dest : srcAlter; };

            List<XChangesForA2300> result = new List<XChangesForA2300>();
            int changePinI = 0, changeIntervalI = 1000;

            foreach (var idx in indice)
            {
                var config = listSrc.FirstOrDefault(f => f.SubunitID == idx.SubunitID && f.ChannelID == idx.ChannelID);
                if (config == null) continue;

                var conParams = listDst.FirstOrDefault(f => f.SubunitID == idx.SubunitID && f.ChannelID == idx.ChannelID);
                string vault = string.Format("Chnl {0}", config.ChannelID);
                // Channels pass NoSetterProperty as well, so properties without a setter are left
                // out of the comparison.
                var changes1 = WatchableExA2300.GetChangesBetween(config, conParams, config.SubunitID, vault, changePinI, onParse, IgnoreComparisonType.BrowsableAttribute | IgnoreComparisonType.NoSetterProperty).ToList();

                if (changes1.Count > 0) result.AddRange(changes1);
                changePinI += changeIntervalI;
            }

            return result;
        }

        /// <summary>
        /// Writes one device's settings from the grid rows that carry its address. Serial settings
        /// go one subunit at a time, then channel settings one call per subunit with all of its
        /// channels.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            string ipAddr = d.IpEndpoint.ToAddressString();

            // Grouping by subunit lets each subunit's channels go in a single SetConfigGWChannel
            // call. ToConfig turns each row back into the device's channel config type.
            var updatesList_Chnl =
                _configsChnl.Where(f => f.IPAddress == ipAddr)
                    .GroupBy(f => f.SubunitID)
                    .Select(
                        f =>
                            new { SubunitID = f.Key,
                                Configs = f.Select(g => g.ToConfig()).ToList() })
                    .ToList();

            var updatesList_Base = _configsBase.Where(f => f.IPAddress == ipAddr).ToList();

            var d2 = (A2300Device)d;
            // Both unlocks run before any set call. This order is kept because the writes come
            // right after.
            d2.UnlockControl();
            d2.UnlockSetup();

            foreach (var configGw in updatesList_Base)
                d2.SetConfigGW(configGw.SubunitID, configGw);

            foreach (var g in updatesList_Chnl)
                d2.SetConfigGWChannel(g.SubunitID, g.Configs);
        }

        /// <summary>
        /// Rebinds dvBase with every device's serial settings, sorted by device address and then
        /// subunit.
        /// </summary>
        private void FillGridView_Base(List<Wrapper<List<ConfigGW>>> data)
        {
            // The owning device's address is written onto each config. Change detection and
            // writing later find rows by this field.
            foreach (var grp in data)
            {
                foreach (var config in grp.Data)
                    config.IPAddress = grp.IPAddress;
            }

            // Null entries are dropped. The result is ordered by address through the port-aware
            // comparer, then by subunit number.
            var dataset =
                data.SelectMany(f => f.Data).Where(f => f != null)
                    .OrderBy(f => f.IPAddress, _comparer)
                    .ThenBy(f => f.SubunitID).ToList();

            // keep scroll bar value
            var rowIndex = dvBase.FirstDisplayedScrollingRowIndex;

            // The list is replaced and bound under the lock, so an apply that starts on the same
            // lock does not read half-replaced data.
            lock (_syncObject)
            {
                _configsBase = new BindingList<ConfigGW>(dataset);
                dvBase.DataSource = _configsBase;
                dvBase.ClearSelection();
            }

            // restore the scroll bar
            try
            {
                // Restores the earlier scroll position. When the new list is shorter, or empty
                // (the saved index is then -1), setting the property throws, and the grid simply
                // stays scrolled to the top.
                dvBase.FirstDisplayedScrollingRowIndex = rowIndex;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as FillGridView_Base for channel rows, sorted by address, then subunit, then
        /// channel. Rebinding raises DataSourceChanged, which sets up each row's bit-length
        /// editing.
        /// </summary>
        private void FillGridView_Chnl(List<Wrapper<List<ConfigGWChannelInterim>>> data)
        {
            foreach (var grp in data)
            {
                foreach (var config in grp.Data)
                    config.IPAddress = grp.IPAddress;
            }

            var dataset =
                data.SelectMany(f => f.Data).Where(f => f != null)
                    .OrderBy(f => f.IPAddress, _comparer)
                    .ThenBy(f => f.SubunitID)
                    .ThenBy(f => f.ChannelID)
                    .ToList();

            _configsChnl = new BindingList<ConfigGWChannelInterim>(dataset);

            // The scroll index is saved just before rebinding. Failures when restoring it are
            // ignored as in FillGridView_Base.
            var rowIndex = dvSetup.FirstDisplayedScrollingRowIndex;

            dvSetup.DataSource = _configsChnl;
            dvSetup.ClearSelection();

            // restore the scroll bar
            try
            {
                dvSetup.FirstDisplayedScrollingRowIndex = rowIndex;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sizes the upper pane so dvBase shows all of its rows without scrolling. For example, a
        /// 19-pixel title, a 23-pixel header and three 25-pixel rows give 19+23+3+75 = 120.
        /// </summary>
        private void AdjustInnerHeight()
        {
            // align splitter position with datagrid size

            int upperHeight = usTitleGW.Height + dvBase.ColumnHeadersHeight + 3;

            int lowerHeight = dvBase.Rows.OfType<DataGridViewRow>().Sum(f => f.Height);
            // With no rows, the height of one template row (25) is still reserved, so the empty
            // grid keeps a visible body.
            if (lowerHeight < dvBase.RowTemplate.Height) lowerHeight = dvBase.RowTemplate.Height;

            scMain.SplitterDistance = upperHeight + lowerHeight;
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        /// <summary>
        /// Apply runs only after the warning is answered Yes and the password check returns OK.
        /// Either refusal leaves the devices untouched.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            this.ApplyMany();
        }

        /// <summary>
        /// Removes this control from its parent panel and disposes it. It does nothing when the
        /// parent is not a Panel.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var panel = Parent as Panel;
                if (panel == null) return;

                panel.Controls.Remove(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Only display and parsing change. Stored addresses stay as they are, so a stored 15 shows
        /// as 15 when unchecked and as 16 when checked.
        /// </summary>
        private void cbBase1_CheckedChanged(object sender, EventArgs e)
        {
            // refresh 'Request Address' cell
            var col = BizBinding.GetColumn<ConfigGWChannelInterim>(dvSetup.Columns, f => f.RequestAddress);
            // The column is found by its bound property and repainted, so the decimal text and the
            // hex remark both pick up the new base at once.
            if (col != null) dvSetup.InvalidateColumn(col.Index);
        }

        /// <summary>
        /// Applies the typed value to every selected editable cell of a channel or serial-settings row. The value is
        /// parsed exactly as a direct edit would be, base-1 address shift included. Columns without
        /// a parser receive the menu value unchanged.
        /// </summary>
        void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var cells = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            bool isBase1 = cbBase1.Checked;
            foreach (var cell in cells)
            {
                // Read-only cells in the selection, such as enum cells, are left unchanged.
                if (cell.ReadOnly) continue;

                var data = cell.OwningRow.DataBoundItem as ConfigGWChannelInterim;
                var dataBase = cell.OwningRow.DataBoundItem as ConfigGW;
                if (data == null && dataBase == null) continue;
                {
                    object value;
                    // The row type picks the parser. Channel rows also get the base-1 flag, and
                    // settings rows do not.
                    if (data != null) TryParse(data, cell.OwningColumn.DataPropertyName, isBase1, _menuSameValue.InnerControl.Value, out value);
                    else TryParse(dataBase, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out value);
                    // Assigning Value raises CellValueChanged, which marks the cell as changed.
                    cell.Value = value;
                }
            }
        }

        /// <summary>
        /// Each chosen function code goes into every stored cell. Through CellValueChanged this
        /// resets bit length, or endian type and data type, for every affected row.
        /// </summary>
        void _menuFuncCode_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var cells = _menuFuncCode.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (var cell in cells)
                cell.Value = _menuFuncCode.InnerControl.Value;
        }
        void _menuEndianType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var cells = _menuEndianType.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (var cell in cells)
                cell.Value = _menuEndianType.InnerControl.Value;
        }
        void _menuDataType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var cells = _menuDataType.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (var cell in cells)
                cell.Value = _menuDataType.InnerControl.Value;
        }
        void _menuValidity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var cells = _menuValidity.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (var cell in cells)
                cell.Value = _menuValidity.InnerControl.Value;
        }
        /// <summary>
        /// Like the channel popups, but for the serial grid. Setting each cell raises
        /// dvBase_CellValueChanged, which marks it as changed.
        /// </summary>
        void _menuBaudRate_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var cells = _menuBaudRate.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (var cell in cells)
                cell.Value = _menuBaudRate.InnerControl.Value;
        }
        void _menuParity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var cells = _menuParity.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (var cell in cells)
                cell.Value = _menuParity.InnerControl.Value;
        }
        void _menuDataBits_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var cells = _menuDataBits.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (var cell in cells)
                cell.Value = _menuDataBits.InnerControl.Value;
        }
        void _menuStopBits_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var cells = _menuStopBits.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (var cell in cells)
                cell.Value = _menuStopBits.InnerControl.Value;
        }

        /// <summary>
        /// Hides the range tooltip once editing ends, so it does not linger over the grid.
        /// </summary>
        private void dvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Shows the allowed range for the cell just entered. It does so only when exactly one cell
        /// is selected, the cell is editable, the row is a channel row and GetRange has a provider.
        /// Every early return passes through the finally block and hides any earlier tooltip.
        /// </summary>
        private void dvSetup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            bool notShown = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly) return;

                var data = cell.OwningRow.DataBoundItem as ConfigGWChannelInterim;
                if (data == null) return;

                var provider = GetRange(data, cell.OwningColumn.DataPropertyName);
                if (provider == null) return;

                notShown = false;
                // Cell coordinates are relative to the grid. Adding the grid's Left and Top
                // converts them to panel1 coordinates, where the tooltip is placed.
                Rectangle displayRect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                displayRect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(panel1, displayRect, provider);
            }
            finally
            {
                if (notShown) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Turns stored values into display text through TryFormat. When no formatter applies,
        /// FormattingApplied stays false and the grid formats the value itself.
        /// </summary>
        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            var data = dv.Rows[e.RowIndex].DataBoundItem as ConfigGWChannelInterim;
            if (data == null) return;

            object alter;
            bool isSuccess = TryFormat(data, dv.Columns[e.ColumnIndex].DataPropertyName, cbBase1.Checked, e.Value, out alter);
            e.Value = alter;
            e.FormattingApplied = isSuccess;
        }

        /// <summary>
        /// A right-click opens either the same-value popup or the matching enum popup for the
        /// clicked cell.
        /// </summary>
        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            CommonChnl_CellMouseClick(dv, e, false);
        }

        /// <summary>
        /// A left double-click opens the enum popups. On typeable columns it does nothing here, so
        /// the grid's own editing takes over.
        /// </summary>
        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            CommonChnl_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Draws custom headers and adds a drop-down marker and an address remark to normal cells.
        /// Handled is set to true, so the grid does no default painting of its own.
        /// </summary>
        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            // Header cells: the background is painted first, then the custom header graphic, then
            // the rest of the header parts on top.
            if (e.RowIndex < 0)
            {
                // header
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);

                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);

                e.Handled = true;
            }
            else
            {
                // Normal cells are painted fully first, so the marker and the remark are drawn
                // over the cell content.
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                var cell = dv[e.ColumnIndex, e.RowIndex];

                // Only read-only cells holding an enum get the drop-down marker; these are the
                // cells that open a popup.
                if (cell.Value != null && cell.ReadOnly && cell.Value.GetType().IsEnum)
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

                var column = dv.Columns[e.ColumnIndex];
                string propName = column.DataPropertyName;

                if (propName == BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.RequestAddress))
                {
                    var data = dv.Rows[e.RowIndex].DataBoundItem as ConfigGWChannelInterim;
                    if (data == null) return;

                    uint address = data.RequestAddress;
                    // The remark uses the same base as the decimal text. Stored 15 is drawn as
                    // "0x000F" in base-0 and as "0x0010" in base-1.
                    if (cbBase1.Checked) address++;
                    var text1 = string.Format("0x{0:X4}", address);

                    using (var b1 = new SolidBrush(ViewConstant.CellRemarkColor))
                    {
                        using (var sf1 = new StringFormat()
                                {
                                    Alignment = StringAlignment.Near,
                                    LineAlignment = StringAlignment.Near
                                })
                        {
                            // The hex remark is drawn in an 8-point font at the cell's top-left in
                            // the remark color, above the right-aligned decimal value.
                            using (var f1 = new Font(dv.Font.FontFamily, 8))
                            {
                                e.Graphics.DrawString(
                                    text1, f1, b1, e.CellBounds, sf1);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns typed text back into stored values through TryParse, using the base setting in
        /// force when the edit is committed.
        /// </summary>
        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            var data = dv.Rows[e.RowIndex].DataBoundItem as ConfigGWChannelInterim;
            if (data == null) return;

            object alter;
            bool isSuccess = TryParse(data, dv.Columns[e.ColumnIndex].DataPropertyName, cbBase1.Checked, e.Value, out alter);
            e.Value = alter;
            e.ParsingApplied = isSuccess;
        }

        private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            // Any value change, typed or from a popup, marks the cell with the changed style until
            // the next rebind.
            cell.Style.ApplyStyle(_styleChanged);

            // Only a change of function code updates other cells in the row.
            if (cell.OwningColumn.DataPropertyName != BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.FuncCode)) return;

            var data = dv.Rows[e.RowIndex].DataBoundItem as ConfigGWChannelInterim;
            if (data == null) return;

            var dvRow = cell.OwningRow;

            switch (data.FuncCode)
            {
                case GatewayFuncCode.Func01:
                case GatewayFuncCode.Func02:
                    {
                        // Function codes 01 and 02 set bit length to 1 and make it editable.
                        // Endian and data type lose their editable look.
                        data.BitLength = 1;

                        // The bound object is written directly, so the styles of the dependent
                        // cells are set here rather than left to CellValueChanged.
                        dvRow.Cells[colBitLength.Name].ReadOnly = false;

                        dvRow.Cells[colEndian.Name].Style.ApplyStyle(_styleDefault);
                        dvRow.Cells[colDataType.Name].Style.ApplyStyle(_styleDefault);

                        dvRow.Cells[colBitLength.Name].Style.ApplyStyle(_styleChanged);
                        break;
                    }
                case GatewayFuncCode.Func03:
                case GatewayFuncCode.Func04:
                case GatewayFuncCode.Func06:
                case GatewayFuncCode.Func16:
                    {
                        // Function codes 03, 04, 06 and 16 reset endian and data type to
                        // ByteBigWordBig and INT16, marked as changed, and make bit length
                        // read-only. Any other code changes only the function code cell's style.
                        data.EndianType = GatewayEndianType.ByteBigWordBig;
                        data.DataType = GatewayDataType.INT16;

                        dvRow.Cells[colBitLength.Name].ReadOnly = true;

                        dvRow.Cells[colEndian.Name].Style.ApplyStyle(_styleChanged);
                        dvRow.Cells[colDataType.Name].Style.ApplyStyle(_styleChanged);

                        dvRow.Cells[colBitLength.Name].Style.ApplyStyle(_styleDefault);
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs after each rebind. It sets bit-length editing and styles for every row from its
        /// function code, using the editable style rather than the changed style because nothing
        /// has been edited yet.
        /// </summary>
        private void dvSetup_DataSourceChanged(object sender, EventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            foreach (DataGridViewRow dvRow in dv.Rows)
            {
                var data = dvRow.DataBoundItem as ConfigGWChannelInterim;
                if (data == null) continue;

                switch (data.FuncCode)
                {
                    case GatewayFuncCode.Func01:
                    case GatewayFuncCode.Func02:
                        {
                            dvRow.Cells[colBitLength.Name].ReadOnly = false;

                            dvRow.Cells[colEndian.Name].Style.ApplyStyle(_styleDefault);
                            dvRow.Cells[colDataType.Name].Style.ApplyStyle(_styleDefault);

                            dvRow.Cells[colBitLength.Name].Style.ApplyStyle(_styleEditable);
                            break;
                        }
                    case GatewayFuncCode.Func03:
                    case GatewayFuncCode.Func04:
                    case GatewayFuncCode.Func06:
                    case GatewayFuncCode.Func16:
                    // Codes not listed, including undefined ones, get the same layout as codes 03,
                    // 04, 06 and 16.
                    default:
                        {
                            dvRow.Cells[colBitLength.Name].ReadOnly = true;

                            dvRow.Cells[colEndian.Name].Style.ApplyStyle(_styleEditable);
                            dvRow.Cells[colDataType.Name].Style.ApplyStyle(_styleEditable);

                            dvRow.Cells[colBitLength.Name].Style.ApplyStyle(_styleDefault);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// The empty menu replaces the text box's own context menu while editing, so a right-click
        /// in the editor shows nothing.
        /// </summary>
        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        private void dvBase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Same as dvSetup_CellEnter for serial-settings rows, with the tooltip placed in panel2
        /// coordinates.
        /// </summary>
        private void dvBase_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            bool notShown = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly) return;

                var data = cell.OwningRow.DataBoundItem as ConfigGW;
                if (data == null) return;

                var provider = GetRange(data, cell.OwningColumn.DataPropertyName);
                if (provider == null) return;

                notShown = false;
                Rectangle displayRect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                displayRect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(panel2, displayRect, provider);
            }
            finally
            {
                if (notShown) BizBinding.HideToolTip();
            }
        }

        private void dvBase_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            var data = dv.Rows[e.RowIndex].DataBoundItem as ConfigGW;
            if (data == null) return;

            object alter;
            // Serial settings have no base-1 setting, so this overload takes no flag.
            bool isSuccess = TryFormat(data, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out alter);
            e.Value = alter;
            e.FormattingApplied = isSuccess;
        }

        private void dvBase_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            CommonBase_CellMouseClick(dv, e, false);
        }

        private void dvBase_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            CommonBase_CellMouseClick(dv, e, true);
        }

        private void dvBase_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            if (e.RowIndex < 0)
            {
                // header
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

                if (cell.Value != null && cell.ReadOnly && cell.Value.GetType().IsEnum)
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }

        private void dvBase_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            var data = dv.Rows[e.RowIndex].DataBoundItem as ConfigGW;
            if (data == null) return;

            object alter;
            bool isSuccess = TryParse(data, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out alter);
            e.Value = alter;
            e.ParsingApplied = isSuccess;
        }

        /// <summary>
        /// Edits to serial settings only get the changed style; no other cell depends on them.
        /// </summary>
        private void dvBase_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);
        }

        private void dvBase_DataSourceChanged(object sender, EventArgs e)
        {
        }

        private void dvBase_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Shared by right-click and double-click on dvSetup. It returns for a cell being edited,
        /// for a null value, and for read-only cells that do not hold an enum, which covers
        /// address, ID, measurements and read-only bit length.
        /// </summary>
        void CommonChnl_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;

            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;

            var cellValue = cell.Value;

            // The popup's anchor in screen coordinates. The mouse's position inside the cell is
            // subtracted from its screen position to get the cell's top-left, and the size is the
            // column width by the row height.
            var rect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            // The selection is adjusted before it is captured, so the popup's Source holds only
            // cells that can take the chosen value.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var type = cell.Value.GetType();
            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // The column's read-only flag picks the branch. Typeable columns open the same-value
            // popup with the clicked cell's displayed text. Read-only enum columns open their
            // typed popup.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;

                _menuSameValue.InnerControl.Source = cells;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(rect);
            }
            else if (type == typeof(EnableState))
            {
                _menuValidity.InnerControl.Source = cells;
                _menuValidity.InnerControl.Value = (EnableState)cellValue;
                _menuValidity.Show(rect);
            }
            else if (type == typeof(GatewayFuncCode))
            {
                _menuFuncCode.InnerControl.Source = cells;
                _menuFuncCode.InnerControl.Value = (GatewayFuncCode)cellValue;
                _menuFuncCode.Show(rect);
            }
            else if (type == typeof(GatewayEndianType))
            {
                _menuEndianType.InnerControl.Source = cells;
                _menuEndianType.InnerControl.Value = (GatewayEndianType)cellValue;
                _menuEndianType.Show(rect);
            }
            else if (type == typeof(GatewayDataType))
            {
                _menuDataType.InnerControl.Source = cells;
                _menuDataType.InnerControl.Value = (GatewayDataType)cellValue;
                _menuDataType.Show(rect);
            }
        }

        /// <summary>
        /// Same flow as CommonChnl_CellMouseClick for dvBase, with the serial-setting enum popups.
        /// </summary>
        void CommonBase_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;

            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;

            var cellValue = cell.Value;

            var rect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var type = cell.Value.GetType();
            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;

                _menuSameValue.InnerControl.Source = cells;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(rect);
            }
            else if (type == typeof(GatewayBaudRate))
            {
                _menuBaudRate.InnerControl.Source = cells;
                _menuBaudRate.InnerControl.Value = (GatewayBaudRate)cellValue;
                _menuBaudRate.Show(rect);
            }
            else if (type == typeof(GatewayParity))
            {
                _menuParity.InnerControl.Source = cells;
                _menuParity.InnerControl.Value = (GatewayParity)cellValue;
                _menuParity.Show(rect);
            }
            else if (type == typeof(GatewayDataBits))
            {
                _menuDataBits.InnerControl.Source = cells;
                _menuDataBits.InnerControl.Value = (GatewayDataBits)cellValue;
                _menuDataBits.Show(rect);
            }
            else if (type == typeof(GatewayStopBits))
            {
                _menuStopBits.InnerControl.Source = cells;
                _menuStopBits.InnerControl.Value = (GatewayStopBits)cellValue;
                _menuStopBits.Show(rect);
            }
        }

        /// <summary>
        /// A click outside the current selection selects just that cell and makes it current. A
        /// click inside the selection keeps only the cells in the same column whose values have the
        /// same type as the clicked value; two nulls count as a match.
        /// </summary>
        static private void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            Func<object, object, bool> comp = (a, b) =>
            {
                if (a == null && b == null) return true;
                else if (a == null || b == null) return false;

                return a.GetType() == b.GetType();
            };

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
                // The cells are read before ClearSelection, then reselected one by one. For
                // example, selecting Device ID and Func Code cells and then right-clicking a Func
                // Code cell leaves only the Func Code cells selected.
                var c1 = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell cd in c1)
                    cd.Selected = cd.ColumnIndex == columnIndex && comp(cell.Value, cd.Value);
            }
        }

        /// <summary>
        /// Unit and display format passed to the response-timeout provider. Its column header shows
        /// the value in milliseconds.
        /// </summary>
        static readonly float RESP_TIMEOUT_UNIT = 10f;
        static readonly string RESP_TIMEOUT_FORMAT = "F0";

        /// <summary>
        /// Providers used for parsing and for the range tooltip. Device ID is built with bounds 0
        /// and 0xF7 (247), and bit length with bounds 1 and 16.
        /// </summary>
        static ProviderByte _convDeviceID = new ProviderByte(0x00, 0xF7);
        static ProviderByte _convBitLength = new ProviderByte(1, 16);

        /// <summary>
        /// Converts an edited channel value to its stored form. It returns false, passing src
        /// through, for properties that have no parser here.
        /// </summary>
        static bool TryParse(ConfigGWChannelInterim config, string propName, bool isBaseOne, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.DeviceID))
            {
                dest = _convDeviceID.ParseHandler(src);
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.RequestAddress))
            {
                // The text is lowercased, so an uppercase "0X" prefix is recognized too.
                string str = src.ToString().ToLower();

                uint min = isBaseOne ? 1u : 0u, max = isBaseOne ? 65536u : 65535u;
                uint number;
                if (str.StartsWith("0x"))
                {
                    uint.TryParse(str.Substring("0x".Length), NumberStyles.HexNumber, null, out number);
                }
                else
                {
                    uint.TryParse(str, out number);
                }

                // A failed TryParse leaves number at 0, which the clamp raises to 1 in base-1 mode.
                // The clamp keeps 1..65536 in base-1 mode and 0..65535 otherwise, and base-1 mode
                // then stores one less. Example:
                // "0x10" gives 16, which is stored as 15 in base-1 mode and as 16 otherwise.
                if (number < min) number = min;
                if (number > max) number = max;
                if (isBaseOne) number--;

                dest = number;
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.BitLength) && src != null)
            {
                // A null bit length skips this branch and falls through, so dest is null and the
                // result is false.
                dest = _convBitLength.ParseHandler(src);
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Turns stored channel values into display text. Undefined function codes, endian types
        /// and data types show their fallback values. A null function code also shows 03, while a
        /// null endian type or data type shows blank.
        /// </summary>
        static bool TryFormat(ConfigGWChannelInterim config, string propName, bool isBaseOne, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.FuncCode))
            {
                var pin = GatewayFuncCode.Func03;
                var nullable = src as GatewayFuncCode?;

                if (!nullable.HasValue) dest = pin.ToDisplayString();
                else if (!Enum.IsDefined(typeof(GatewayFuncCode), nullable.Value)) dest = pin.ToDisplayString();
                else dest = nullable.Value.ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.EndianType))
            {
                var pin = GatewayEndianType.ByteBigWordBig;
                var nullable = src as GatewayEndianType?;

                if (!nullable.HasValue) dest = null;
                else if (!Enum.IsDefined(typeof(GatewayEndianType), nullable.Value)) dest = pin.ToDisplayString();
                else dest = nullable.Value.ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.DataType))
            {
                var pin = GatewayDataType.INT16;
                var nullable = src as GatewayDataType?;

                if (!nullable.HasValue) dest = null;
                else if (!Enum.IsDefined(typeof(GatewayDataType), nullable.Value)) dest = pin.ToString();
                else dest = nullable.Value.ToString();

                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.RequestAddress))
            {
                // A null address is treated as 0, which shows "0" in base-0 and "1" in base-1.
                uint i = ((src as uint?) ?? 0);
                dest = (isBaseOne ? i + 1 : i).ToString();
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Only device ID and bit length have range tooltips. Bit length has none while the row has
        /// no bit length.
        /// </summary>
        static IParseProviderRange GetRange(ConfigGWChannelInterim config, string propName)
        {
            if (propName == BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.DeviceID))
            {
                return _convDeviceID;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigGWChannelInterim>(f => f.BitLength))
            {
                if (!config.BitLength.HasValue) return null;
                return _convBitLength;
            }

            return null;
        }

        /// <summary>
        /// Delay is built with bounds 0 and 200. The timeout provider gets bounds 2 and 200
        /// together with the unit and format above.
        /// </summary>
        static ProviderUshort _convDelay = new ProviderUshort(0, 200);
        static ProviderUshortLevel _convTimeout = new ProviderUshortLevel(2, 200, RESP_TIMEOUT_UNIT, RESP_TIMEOUT_FORMAT);

        /// <summary>
        /// Converts serial-setting text for Delay and Response Timeout. Other properties, and null
        /// input, pass through with false.
        /// </summary>
        static bool TryParse(ConfigGW config, string propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<ConfigGW>(f => f.Delay) && src != null)
            {
                dest = _convDelay.ParseHandler(src);
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigGW>(f => f.RespTimeout) && src != null)
            {
                dest = _convTimeout.ParseHandler(src);
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Besides display, ChangesLambda_Base uses this through onParse, so data bits are
        /// formatted here even though no column shows them.
        /// </summary>
        static bool TryFormat(ConfigGW config, string propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<ConfigGW>(f => f.BaudRate))
            {
                var pin = GatewayBaudRate._9600;
                var nullable = src as GatewayBaudRate?;

                // A null or undefined baud rate shows as 9600. Parity, data bits and stop bits
                // fall back the same way to Even, 8 bits and 1 bit.
                if (!nullable.HasValue || !Enum.IsDefined(typeof(GatewayBaudRate), nullable.Value)) dest = pin.ToDisplayString();
                else dest = nullable.Value.ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigGW>(f => f.Parity))
            {
                var pin = GatewayParity.Even;
                var nullable = src as GatewayParity?;

                if (!nullable.HasValue || !Enum.IsDefined(typeof(GatewayParity), nullable.Value)) dest = pin.ToDisplayString();
                else dest = nullable.Value.ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigGW>(f => f.DataBits))
            {
                var pin = GatewayDataBits._8Bits;
                var nullable = src as GatewayDataBits?;

                if (!nullable.HasValue || !Enum.IsDefined(typeof(GatewayDataBits), nullable.Value)) dest = pin.ToDisplayString();
                else dest = nullable.Value.ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigGW>(f => f.StopBits))
            {
                var pin = GatewayStopBits._1Bits;
                var nullable = src as GatewayStopBits?;

                if (!nullable.HasValue || !Enum.IsDefined(typeof(GatewayStopBits), nullable.Value)) dest = pin.ToDisplayString();
                else dest = nullable.Value.ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigGW>(f => f.RespTimeout))
            {
                // Response timeout is displayed through the same provider that parses it, so the
                // displayed and the parsed forms stay consistent.
                dest = _convTimeout.FormatHandler(src);
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Serial settings show range tooltips only for Delay and Response Timeout.
        /// </summary>
        static IParseProviderRange GetRange(ConfigGW config, string propName)
        {
            if (propName == BizBinding.GetPropertyName<ConfigGW>(f => f.Delay))
            {
                return _convDelay;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigGW>(f => f.RespTimeout))
            {
                return _convTimeout;
            }

            return null;
        }

        /// <summary>
        /// Starts or stops the measurement-only polling. A full refresh is still available with the
        /// Refresh button.
        /// </summary>
        private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Fires once per second (Interval 1000) while auto-polling is on.
        /// </summary>
        private void timUpdate_Tick(object sender, EventArgs e)
        {
            this.RefreshManyMeasurement();
        }
    }
}
