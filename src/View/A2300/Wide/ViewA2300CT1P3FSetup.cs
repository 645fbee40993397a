/*
 * Shows one grid row per 1P3F CT subunit across a set of A2300 devices, lets the user edit those
 * rows, and writes them back to the devices. AssignMany stores the address list. RefreshMany reads
 * every device through GetLambda and hands the results to FillGridView, which rebinds the grid to
 * a new BindingList. Typed cells pass through TryParse, and displayed values pass through
 * TryFormat; enum cells and multi-cell edits go through popup menus opened by
 * Common_CellMouseClick. ApplyMany has WatchableExA2300 compare device data with the grid
 * (GetChangesLambda) and write the grid rows (SetLambda), then either reloads or offers a retry
 * for the addresses that failed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Util;
using LanvoNix.Presentation;
using LanvoNix.View.A2300.Popups;
using System.Threading.Tasks;
using LanvoNix.View.Borderless;
using LanvoNix.View.A3700;
using LanvoNix.View.Parsers;
using System.Drawing.Drawing2D;

namespace LanvoNix.View.A2300.Wide
{
    [ToolboxItem(false)]

    public partial class ViewA2300CT1P3FSetup : UserControl, IPollable
    {
        #region Fields (Constants & Static)

        /// <summary>
        /// Text painted in the corner of a leakage threshold cell whose value is zero.
        /// </summary>
        public static readonly string LEAKAGE_THRESHOLD_SUFFIX_IF_ZERO = "Off";

        /// <summary>
        /// Scale factor for the stored minimum-current level; the paint handler and _convMinCurrent
        /// both use it.
        /// </summary>
        public static readonly float MIN_MEASURED_CURRENT_UNIT = 0.02f;
        public static readonly string MIN_MEASURED_CURRENT_FORMAT = "F2";

        /// <summary>
        /// Range provider for the three nominal current columns. It is static, so every instance
        /// shares it, and TryParse and GetRange overwrite its Maximum with the row's rated current
        /// before each use.
        /// </summary>
        private static ProviderUshort _convRating = new ProviderUshort(1, ushort.MaxValue);
        /// <summary>
        /// Minimum-current level provider with bounds 1 to 50, using MIN_MEASURED_CURRENT_UNIT and
        /// the F2 format for parsing and formatting.
        /// </summary>
        private static ProviderUshortLevel _convMinCurrent = new ProviderUshortLevel(1, 50, MIN_MEASURED_CURRENT_UNIT, MIN_MEASURED_CURRENT_FORMAT);
        /// <summary>
        /// Bounds 20 to 40 for the MinimumZctCurrent column.
        /// </summary>
        private static ProviderUshort _convMinZCurrent = new ProviderUshort(20, 40);
        /// <summary>
        /// Bounds 0 to 999 for the three leakage thresholds. A zero is painted with the
        /// LEAKAGE_THRESHOLD_SUFFIX_IF_ZERO remark.
        /// </summary>
        private static ProviderUshort _convLeakage = new ProviderUshort(0, 999);

        #endregion

        #region Fields

        /// <summary>
        /// Run counter shared by Apply and Refresh. Each completion increments it before writing
        /// the status line, so the two operations share one numbering.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Lock object shared by ApplyMany, RefreshMany and ubClose_Click.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Addresses last accepted by AssignMany. RefreshMany reads them, and ApplyMany uses them
        /// when no explicit list is passed.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        private bool _isUserDisposable = false;
        /// <summary>
        /// Styles copied from ViewConstant in the constructor. _styleChanged marks cells the user
        /// has modified since the last rebind.
        /// </summary>
        private DataGridViewCellStyle _styleDefault, _styleEditable, _styleChanged;
        /// <summary>
        /// Orders rows by IP address (with port) in FillGridView.
        /// </summary>
        private ComparerIPAddressWithPort _comparer;

        /// <summary>
        /// Rows bound to dvSetup. It stays null until OnLoad runs, and FillGridView replaces it
        /// with a new list on every reload, so no reference to it should be kept across reloads.
        /// </summary>
        private BindingList<ConfigCTInterim1P3F> _configs;

        /// <summary>
        /// Popups that edit cell values: one takes a typed value for several cells at once, and the
        /// others pick an enum value. Each Closing handler writes the chosen value back into the
        /// cells the popup was given.
        /// </summary>
        private ContextMenu<PopupSameValue> _menuSameValue;
        private ContextMenu<PopupTddSource> _menuTddSource;
        private ContextMenu<PopupEnableState> _menuLeakageAlarm;
        private ContextMenu<PopupPolarity> _menuPolarity;
        private ContextMenu<PopupDigitalInputEvent> _menuEvent;
        private ContextMenu<PopupLoadDirection> _menuDirection;
        private ContextMenu<PopupLoadConnection> _menuConnection;
        private ContextMenu<PopupPhaseOrderCT1P3F> _menuPhase;

        #endregion

        #region Initialization

        /// <summary>
        /// Creates the popups and hooks their Closing handlers, then styles both grids. Columns are
        /// tagged with InnerSelection so that feeder columns 1 to 3 of the same quantity are
        /// treated as one group.
        /// </summary>
        public ViewA2300CT1P3FSetup()
            : base()
        {
            InitializeComponent();

            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;

            _menuTddSource = new ContextMenu<PopupTddSource>();
            _menuTddSource.Closing += _menuTddSource_Closing;

            _menuLeakageAlarm = new ContextMenu<PopupEnableState>();
            _menuLeakageAlarm.InnerControl.Title = "Leakage Alarm";
            _menuLeakageAlarm.Closing += _menuLeakageAlarm_Closing;

            _menuPolarity = new ContextMenu<PopupPolarity>();
            _menuPolarity.Closing += _menuPolarity_Closing;

            _menuEvent = new ContextMenu<PopupDigitalInputEvent>();
            _menuEvent.Closing += _menuEvent_Closing;

            _menuDirection = new ContextMenu<PopupLoadDirection>();
            _menuDirection.Closing += _menuDirection_Closing;

            _menuConnection = new ContextMenu<PopupLoadConnection>();
            _menuConnection.Closing += _menuConnection_Closing;

            _menuPhase = new ContextMenu<PopupPhaseOrderCT1P3F>();
            _menuPhase.Closing += _menuPhase_Closing;

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;
            _comparer = new ComparerIPAddressWithPort();

            // dvSetup right-aligns values by default; the constructor later centres the text and
            // enum columns one by one.
            _MyExtensions.InitializeForDefault(dvSetup, DataGridViewContentAlignment.MiddleRight);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // dvHeaderA is a header-only grid placed above dvSetup to show group titles over the
            // sub-columns.
            _MyExtensions.InitializeForDefault(dvHeaderA, DataGridViewContentAlignment.MiddleCenter);
            dvHeaderA.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvHeaderA.EnableHeadersVisualStyles = false;
            dvHeaderA.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvHeaderA.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // These tags group the three feeder columns of each quantity. ReselectRow keeps a
            // multi-cell selection within one group, and Common_CellMouseClick uses the tag to
            // pick a group title for the popup header.
            colNominalCurrent1st.Tag = InnerSelection.NominalCurrent;
            colNominalCurrent2nd.Tag = InnerSelection.NominalCurrent;
            colNominalCurrent3rd.Tag = InnerSelection.NominalCurrent;
            colLeakageThreshold1st.Tag = InnerSelection.LeakageCurrent;
            colLeakageThreshold2nd.Tag = InnerSelection.LeakageCurrent;
            colLeakageThreshold3rd.Tag = InnerSelection.LeakageCurrent;
            colPhase1st.Tag = InnerSelection.Phase;
            colPhase2nd.Tag = InnerSelection.Phase;
            colPhase3rd.Tag = InnerSelection.Phase;

            // One 8-point font in the grid's family, shared by the header cells and the TDD column
            // body.
            Font fontHeaderSmall = new Font(dvSetup.Font.FontFamily, 8);
            colModel.HeaderCell.Style.Font = fontHeaderSmall;
            colNominalCurrent1st.HeaderCell.Style.Font = fontHeaderSmall;
            colNominalCurrent2nd.HeaderCell.Style.Font = fontHeaderSmall;
            colNominalCurrent3rd.HeaderCell.Style.Font = fontHeaderSmall;
            colTddSource.HeaderCell.Style.Font = fontHeaderSmall;
            colLeakageThreshold1st.HeaderCell.Style.Font = fontHeaderSmall;
            colLeakageThreshold2nd.HeaderCell.Style.Font = fontHeaderSmall;
            colLeakageThreshold3rd.HeaderCell.Style.Font = fontHeaderSmall;
            colAlarm.HeaderCell.Style.Font = fontHeaderSmall;
            colPolarity.HeaderCell.Style.Font = fontHeaderSmall;
            colEvent.HeaderCell.Style.Font = fontHeaderSmall;
            colMinimumCurrent.HeaderCell.Style.Font = fontHeaderSmall;
            colMinimumZCTCurrent.HeaderCell.Style.Font = fontHeaderSmall;
            colLoadDirection.HeaderCell.Style.Font = fontHeaderSmall;
            colLoadConnection.HeaderCell.Style.Font = fontHeaderSmall;
            colPhase1st.HeaderCell.Style.Font = fontHeaderSmall;
            colPhase2nd.HeaderCell.Style.Font = fontHeaderSmall;
            colPhase3rd.HeaderCell.Style.Font = fontHeaderSmall;

            colTddSource.DefaultCellStyle.Font = fontHeaderSmall;

            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colModel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colTddSource.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colAlarm.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colPolarity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colEvent.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colLoadDirection.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colLoadConnection.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colPhase1st.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colPhase2nd.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colPhase3rd.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Enum-valued columns are made read-only so they cannot be typed into.
            // Common_CellMouseClick still opens a popup for read-only cells whose value is an
            // enum, so these columns are edited only through the popups.
            colTddSource.ReadOnly = true;
            colAlarm.ReadOnly = true;
            colPolarity.ReadOnly = true;
            colEvent.ReadOnly = true;
            colLoadDirection.ReadOnly = true;
            colLoadConnection.ReadOnly = true;
            colPhase1st.ReadOnly = true;
            colPhase2nd.ReadOnly = true;
            colPhase3rd.ReadOnly = true;

            // Only user-settable columns get the editable style, which sets them apart from IP, ID
            // and model.
            colNominalCurrent1st.DefaultCellStyle.ApplyStyle(_styleEditable);
            colNominalCurrent2nd.DefaultCellStyle.ApplyStyle(_styleEditable);
            colNominalCurrent3rd.DefaultCellStyle.ApplyStyle(_styleEditable);
            colTddSource.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLeakageThreshold1st.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLeakageThreshold2nd.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLeakageThreshold3rd.DefaultCellStyle.ApplyStyle(_styleEditable);
            colAlarm.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPolarity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEvent.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMinimumCurrent.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMinimumZCTCurrent.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLoadDirection.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLoadConnection.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPhase1st.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPhase2nd.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPhase3rd.DefaultCellStyle.ApplyStyle(_styleEditable);
        }

        /// <summary>
        /// Binds the columns to ConfigCTInterim1P3F properties through expressions, so a property
        /// rename also updates the binding name. It then attaches an empty list; the grid shows no
        /// rows until FillGridView runs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            colNominalCurrent1st.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.NominalCurrent1st);
            colNominalCurrent2nd.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.NominalCurrent2nd);
            colNominalCurrent3rd.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.NominalCurrent3rd);
            colTddSource.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.TddSource);
            colLeakageThreshold1st.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold1st);
            colLeakageThreshold2nd.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold2nd);
            colLeakageThreshold3rd.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold3rd);
            colMinimumCurrent.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.MinimumCurrent);
            colMinimumZCTCurrent.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.MinimumZctCurrent);
            colAlarm.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageAlarmEnable);
            colPolarity.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.DIPolarity);
            colEvent.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.DIEvent);
            colLoadDirection.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.LoadDirection);
            colLoadConnection.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.LoadConnection);
            colPhase1st.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.PhaseSelection1st);
            colPhase2nd.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.PhaseSelection2nd);
            colPhase3rd.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.PhaseSelection3rd);

            colIPAddr.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.IPAddress);
            colSubunitID.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.SubunitID);
            colModel.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.ModelName);

            // _configs is created here and not in the constructor, so any use of it before the
            // control loads would see null.
            _configs = new BindingList<ConfigCTInterim1P3F>();
            dvSetup.DataSource = _configs;
        }

        /// <summary>
        /// Hides the range tooltip so it does not stay on screen after the control's window is
        /// gone.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Whether the user may close this view. The setter also shows or hides the close button.
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        #endregion

        #region Methods (Common)

        /// <summary>
        /// Returns true only when the list differs from the stored one. SequenceEqual is
        /// order-sensitive, so the same addresses in a new order count as a change. A copy is
        /// stored so later changes to the caller's list have no effect here.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// Writes the grid's edits to the given addresses, or to the last assigned ones when none
        /// are passed. The retry path calls this method again with only the failed addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                List<string> ipAddrList = ipAddrApply ?? _lastIPAddress;
                // RunSynchronously runs this block on the calling thread before
                // ApplyChangesManually starts, so the Apply button is already disabled by then.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Enabled = true;
                }).RunSynchronously();

                // GetChangesLambda computes the per-device differences and SetLambda writes the
                // rows. The callback receives the elapsed time, the batch result and whether
                // anything changed.
                WatchableExA2300.ApplyChangesManually(
                    ipAddrList,
                    GetChangesLambda,
                    SetLambda,
                    false,
                    (span, result, isChanged) =>
                    {
                        // Status line with the shared run counter, the local time and the elapsed
                        // milliseconds, for example "Apply | #3 | 14:05:09 | 812 ms".
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, span.TotalMilliseconds);
                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Enabled = false;

                        // With nothing changed there is nothing to retry or reload.
                        if (!isChanged) return;
                        // If any address failed, a retry panel lists the result. Confirming
                        // applies again to the failed addresses alone.
                        if (result.Fail.Count > 0)
                        {
                            FormPopupBox fp = new FormPopupBox();
                            fp.Ctrl = new PanelRetry { BatchResult = result };
                            fp.StartPosition = FormStartPosition.CenterParent;
                            if (fp.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                        }
                        else
                        {
                            // Waits one second before reading back, then reloads every assigned
                            // address so the grid shows the values the devices now hold.
                            System.Threading.Thread.Sleep(1000);
                            WatchableExA2300.RefreshManually<List<ConfigCTInterim1P3F>>(
                                _lastIPAddress,
                                GetLambda,
                                (data, ts) => FillGridView(data));
                        }
                    });
            }
        }

        /// <summary>
        /// Reads the configurations from every assigned address and rebuilds the grid. Any edits
        /// not yet applied are discarded.
        /// </summary>
        public void RefreshMany()
            {
            lock (_syncObject)
            {
                // Disables Refresh and shows the spinner on the calling thread before the read
                // begins.
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableExA2300.RefreshManually<List<ConfigCTInterim1P3F>>(
                    _lastIPAddress,
                    GetLambda,
                    (data, ts) =>
                    {
                        // The same _count as Apply, so the numbering runs across both kinds of
                        // operation.
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        // FillGridView is routed through AResult.Try before the Refresh button is
                        // enabled again and the spinner is hidden.
                        AResult.Try(() => FillGridView(data), true);
                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    });
        }
    }

        #endregion

        #region Methods (Specific)

        /// <summary>
        /// Reads all 1P3F CT configurations from one device and converts each into a grid row,
        /// dropping any that ConfigCTInterim1P3F.From returns as null. The cast requires the client
        /// to be an A2300Device. The rows carry no IP address yet; callers stamp it.
        /// </summary>
        private List<ConfigCTInterim1P3F> GetLambda(ModbusTcpClient d)
        {
            A2300Device device = (A2300Device)d;

            return device.GetConfigCT1P3FList()
                .Select(f => ConfigCTInterim1P3F.From(f))
                .Where(f => f != null)
                .ToList();
        }

        /// <summary>
        /// Builds the register changes for one device. It reads the device's current rows, pairs
        /// them with the grid rows for the same IP address by subunit ID, and asks WatchableExA2300
        /// for the differences of each pair.
        /// </summary>
        private List<XChangesForA2300> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            string ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            List<ConfigCTInterim1P3F> configsNew = GetLambda(d);

            // Device rows are stamped with the address here because GetLambda leaves IPAddress
            // unset.
            foreach (ConfigCTInterim1P3F config in configsNew) config.IPAddress = ipAddr;

            List<ConfigCTInterim1P3F> configsOld = _configs.Where(f => f.IPAddress == ipAddr)
                .OfType<ConfigCTInterim1P3F>().Where(f => f != null).ToList();

            // Every subunit ID present on either side, once each (anonymous types compare by
            // value), in ascending order. A subunit that exists on only one side gets a null
            // partner from FirstOrDefault below.
            var sids = configsNew.Select(f => new { f.SubunitID })
                .Concat(configsOld.Select(f => new { f.SubunitID }))
                .Distinct().OrderBy(f => f.SubunitID).ToList();

            // Lets the change list use TryFormat's display text where TryFormat handles the
            // property. Otherwise the raw value passes through unchanged.
            WatchableExA2300.OnParseDelegate<ConfigCTInterim1P3F> onformat = (config, propName, ssrc) =>
            {
                object sdest = null;
                return TryFormat(config, propName, ssrc, out sdest) ? sdest : ssrc;
            };

            List<XChangesForA2300> results = new List<XChangesForA2300>();
            int regStartAddress = 0x0000;
            int regLength = 1000;
            // Each distinct subunit ID gets a start value 1000 above the previous one. With IDs 1,
            // 2 and 5, the start values are 0, 1000 and 2000, set by position in the sorted list
            // and not by ID.
            foreach (var idx in sids)
            {
                // configOld holds the row just read from the device and configNew the grid row;
                // they are passed to GetChangesBetween in that order. Properties are skipped
                // according to their Browsable attribute.
                ConfigCTInterim1P3F configOld = configsNew.Where(f => f.SubunitID == idx.SubunitID).FirstOrDefault();
                ConfigCTInterim1P3F configNew = configsOld.Where(f => f.SubunitID == idx.SubunitID).FirstOrDefault();
                var result = WatchableExA2300
                    .GetChangesBetween<ConfigCTInterim1P3F>(configOld, configNew, idx.SubunitID, null, regStartAddress, onformat, IgnoreComparisonType.BrowsableAttribute)
                    .ToList();
                if (result.Count > 0) results.AddRange(result);
                regStartAddress += regLength;
            }

            return results;
        }

        /// <summary>
        /// Writes every grid row for this device's address back to it. Rows whose Make returns null
        /// are skipped.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            string ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            List<ConfigCT1P3F> configList = _configs
                .Where(f => f.IPAddress == ipAddr)
                .Select(f => f.Make())
                .Where(f => f != null)
                .ToList();

            A2300Device device = (A2300Device)d;
            // Both unlocks run before any update, so each UpdateCT1P3FConfig call happens after
            // the device has been unlocked.
            device.UnlockControl();
            device.UnlockSetup();
            foreach (var c in configList) device.UpdateCT1P3FConfig(c);
        }
        #endregion

        #region Methods (Event Handler : Common)
        /// <summary>
        /// Receives one wrapper per device, stamps each row with its device address, then flattens,
        /// sorts and rebinds. Setting a new DataSource rebuilds the grid rows, so the changed-cell
        /// highlight from earlier edits does not carry over.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ConfigCTInterim1P3F>>> data)
        {
            foreach (Wrapper<List<ConfigCTInterim1P3F>> wrapper in data)
            {
                foreach (ConfigCTInterim1P3F config in wrapper.Data)
                {
                    config.IPAddress = wrapper.IPAddress;
                }
            }

            // Sorts by address through _comparer, then by subunit ID, so each device's subunits
            // sit together in ascending order. Null rows are dropped.
            List<ConfigCTInterim1P3F> unitlist = data.SelectMany(f => f.Data).Where(f => f != null)
                .OrderBy(f => f.IPAddress, _comparer).ThenBy(f => f.SubunitID)
                .ToList();

            _configs = new BindingList<ConfigCTInterim1P3F>(unitlist);
            dvSetup.DataSource = _configs;
            // Leaves no cell selected after a reload, so no range tooltip or popup target remains
            // from before.
            dvSetup.ClearSelection();
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            // Applies only after the warning is confirmed and the password check passes; either
            // refusal ends the click with nothing sent.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        /// <summary>
        /// Removes the control from its parent and disposes it. Nothing happens when the parent is
        /// not a Panel. The lock keeps this from running in the middle of an Apply or Refresh that
        /// holds _syncObject.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                Panel pnl = this.Parent as Panel;
                if (pnl == null) return;
                pnl.Controls.Remove(this);
                base.Dispose();
            }
        }



        #endregion

        #region Methods (Event Handler : dvSetup)

        /// <summary>
        /// The range tooltip only matters while editing, so it is hidden when the edit ends.
        /// </summary>
        private void dvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Shows the allowed range next to the entered cell. The tooltip appears only when exactly
        /// one editable cell is selected, its row is a config, and GetRange knows the column. Every
        /// early return leaves shouldHide true, so the finally block hides any earlier tooltip.
        /// </summary>
        private void dvSetup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            bool shouldHide = true;

            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;

                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly) return;
                ConfigCTInterim1P3F config = cell.OwningRow.DataBoundItem as ConfigCTInterim1P3F;
                if (config == null) return;

                IParseProviderRange range = GetRange(config, cell.OwningColumn.DataPropertyName);
                if (range == null) return;

                shouldHide = false; // since here, it must be shown

                // The cell rectangle is relative to dvSetup. Offsetting it by the grid's position
                // converts it to panel1 coordinates, where the tooltip is anchored.
                Rectangle rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(panel1, rect, range);
            }
            finally
            {
                if (shouldHide) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Replaces enum and minimum-current values with their display text. For other columns
        /// TryFormat returns false, and FormattingApplied false leaves the grid's own formatting in
        /// place.
        /// </summary>
        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            ConfigCTInterim1P3F config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterim1P3F;
            if (config == null) return;
            object dest = null;
            bool isFormatted = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.FormattingApplied = isFormatted;
        }

        /// <summary>
        /// A right click opens a popup; the double-click handler below covers the left button.
        /// </summary>
        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick(dv, e, false);
        }

        /// <summary>
        /// A left double-click goes through the same path, but Common_CellMouseClick returns early
        /// for editable columns, so it only opens the enum popups.
        /// </summary>
        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Header cells are painted as background, then the shared header decoration, then the
        /// remaining parts. Data cells are painted in full first and then receive overlays: a combo
        /// marker on enum cells, the current in mA for the minimum-current column, and "Off" for
        /// zero leakage thresholds.
        /// </summary>
        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                // stronger than cancel
                e.Handled = true;
            }
            else
            {
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null) return;

                // Any enum value gets the marker, showing that a popup picks its value.
                if (cell.Value.GetType().IsEnum)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }

                string prop = dv.Columns[e.ColumnIndex].DataPropertyName;

                if (prop == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.MinimumCurrent))
                {
                    ConfigCTInterim1P3F config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterim1P3F;
                    if (config == null) return;
                    int ratedCurrent = SubunitTypeTranslater.GetRatedCurrent(config.SubunitType);
                    // Converts the stored level to milliamps: rated current times level times 0.02
                    // gives amps times a hundred, so it is divided by 100 and multiplied by 1000.
                    // With a rated current of 100 A and a level of 10: 100 × 10 × 0.02 / 100 ×
                    // 1000 = 200, drawn as "200 mA" in the top-left corner.
                    float mpc = ratedCurrent * config.MinimumCurrent * MIN_MEASURED_CURRENT_UNIT / 100f * 1000;
                    // The separator is a thin space, which keeps the number and unit close
                    // together in the narrow column.
                    string text = string.Format("{0:F0}" + "\u2009" + "mA", mpc);
                    using (SolidBrush sb = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (Font subFont = new Font(dv.Font.FontFamily, 8))
                    {
                        e.Graphics.DrawString(text, subFont, sb, e.CellBounds, sf);
                    }
                }

                else if (prop == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold1st))
                {
                    ConfigCTInterim1P3F config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterim1P3F;
                    // A non-zero threshold gets no remark; only zero is annotated.
                    if (config == null || config.LeakageCurrentThreshold1st != 0)
                        return;
                    using (SolidBrush sb = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (Font subFont = new Font(dv.Font.FontFamily, 8))
                    {
                        e.Graphics.DrawString(LEAKAGE_THRESHOLD_SUFFIX_IF_ZERO, subFont, sb, e.CellBounds, sf);
                    }
                }
                else if (prop == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold2nd))
                {
                    ConfigCTInterim1P3F config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterim1P3F;
                    if (config == null || config.LeakageCurrentThreshold2nd != 0)
                        return;
                    using (SolidBrush sb = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (Font subFont = new Font(dv.Font.FontFamily, 8))
                    {
                        e.Graphics.DrawString(LEAKAGE_THRESHOLD_SUFFIX_IF_ZERO, subFont, sb, e.CellBounds, sf);
                    }
                }
                else if (prop == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold3rd))
                {
                    ConfigCTInterim1P3F config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterim1P3F;
                    if (config == null || config.LeakageCurrentThreshold3rd != 0)
                        return;
                    using (SolidBrush sb = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (Font subFont = new Font(dv.Font.FontFamily, 8))
                    {
                        e.Graphics.DrawString(LEAKAGE_THRESHOLD_SUFFIX_IF_ZERO, subFont, sb, e.CellBounds, sf);
                    }
                }




            }
        }

        /// <summary>
        /// Converts typed text through the range provider for the column. When TryParse returns
        /// false, ParsingApplied false leaves the grid's default parsing in place.
        /// </summary>
        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            ConfigCTInterim1P3F config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterim1P3F;
            if (config == null) return;
            object dest = null;
            bool isParsed = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.ParsingApplied = isParsed;
        }

        /// <summary>
        /// Every value change, whether typed or set by a popup, marks that cell with the changed
        /// style until the next rebind.
        /// </summary>
        private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);
        }

        /// <summary>
        /// Gives the editing text box an empty context menu, so a right click inside an edit does
        /// not bring up the default text menu.
        /// </summary>
        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        #endregion

        #region Methods (Event Handler : dvHeader)

        /// <summary>
        /// Only the header row is custom-painted, in the same three steps as dvSetup's header, so
        /// the two headers look alike.
        /// </summary>
        private void dvHeaderA_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                // stronger than cancel
                e.Handled = true;
            }
        }

        #endregion

        #region Methods (Event Handler : Context Menu Opener)

        /// <summary>
        /// Opens the popup that fits the clicked cell. Editable columns (right click only) get the
        /// same-value popup. Read-only columns holding one of the listed enum types get their enum
        /// picker. The selection is narrowed by ReselectRow first, and the popup receives the
        /// resulting cells as its targets.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (cell.Value == null) return;
            // Read-only non-enum cells, such as IP address and ID, open nothing.
            if (!cell.Value.GetType().IsEnum && cell.ReadOnly) return;

            object mother = cell.Value;
            DataGridViewColumn column = dv.Columns[e.ColumnIndex];
            // Untagged columns give None, the enum's default value.
            InnerSelection sel = (column.Tag as InnerSelection?).GetValueOrDefault();
            // e.X and e.Y are relative to the cell, so subtracting them from the screen mouse
            // position gives the cell's top-left corner on screen. The rectangle takes the cell's
            // size from its column width and row height.
            var rect = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            ReselectRow(dv, e.RowIndex, e.ColumnIndex, sel);

            Type typev = cell.Value.GetType();
            // Read after ReselectRow, so the targets are only the cells that stayed selected.
            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                string header = column.HeaderText;
                // Grouped feeder columns are titled with the group's header text from dvHeaderA
                // instead of the bare "Fd.n".
                switch (sel)
                {
                    case InnerSelection.NominalCurrent:
                        header = colhRating.HeaderText;
                        break;
                    case InnerSelection.LeakageCurrent:
                        header = colhLeak.HeaderText;
                        break;
                    case InnerSelection.Phase:
                        header = colhPhase.HeaderText;
                        break;
                }
                _menuSameValue.InnerControl.Source = cells;
                // FormattedValue gives the popup the displayed text, which the closing handler
                // parses again for each target cell.
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = header;
                _menuSameValue.Show(rect);
            }
            else if (typev == typeof(TddSource))
            {
                _menuTddSource.InnerControl.Source = cells;
                _menuTddSource.InnerControl.Value = (TddSource)mother;
                _menuTddSource.Show(rect);
            }
            else if (typev == typeof(EnableState))
            {
                _menuLeakageAlarm.InnerControl.Source = cells;
                _menuLeakageAlarm.InnerControl.Value = (EnableState)mother;
                _menuLeakageAlarm.Show(rect);
            }
            else if (typev == typeof(Polarity))
            {
                _menuPolarity.InnerControl.Source = cells;
                _menuPolarity.InnerControl.Value = (Polarity)mother;
                _menuPolarity.Show(rect);
            }
            else if (typev == typeof(DigitalInputEvent))
            {
                _menuEvent.InnerControl.Source = cells;
                _menuEvent.InnerControl.Value = (DigitalInputEvent)mother;
                _menuEvent.Show(rect);
            }
            else if (typev == typeof(LoadDirection))
            {
                _menuDirection.InnerControl.Source = cells;
                _menuDirection.InnerControl.Value = (LoadDirection)mother;
                _menuDirection.Show(rect);
            }
            else if (typev == typeof(LoadConnection))
            {
                _menuConnection.InnerControl.Source = cells;
                _menuConnection.InnerControl.Value = (LoadConnection)mother;
                _menuConnection.Show(rect);
            }
            else if (typev == typeof(PhaseOrderCT1P3F))
            {
                _menuPhase.InnerControl.Source = cells;
                _menuPhase.InnerControl.Value = (PhaseOrderCT1P3F)mother;
                _menuPhase.Show(rect);
            }
        }

        /// <summary>
        /// Only a click on an item in the popup commits the value; any other close reason is
        /// ignored. Each target cell is parsed against its own row, so the rating limit follows
        /// that row's subunit type. Read-only cells and cells not bound to a config are skipped.
        /// </summary>
        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (DataGridViewCell cell in cells)
            {
                if (cell.ReadOnly) continue;
                ConfigCTInterim1P3F config = cell.OwningRow.DataBoundItem as ConfigCTInterim1P3F;
                if (config == null) continue;

                object dest = null;
                // When TryParse does not handle the column, dest is the popup value unchanged.
                TryParse(config, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out dest);
                cell.Value = dest;
            }
        }

        /// <summary>
        /// Assigns the chosen enum value to every target cell. ReselectRow has already limited the
        /// targets to one column or one InnerSelection group, so all of them hold the same enum
        /// type.
        /// </summary>
        private void _menuTddSource_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuTddSource.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (DataGridViewCell cell in cells) cell.Value = _menuTddSource.InnerControl.Value;
        }

        private void _menuLeakageAlarm_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuLeakageAlarm.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (DataGridViewCell cell in cells) cell.Value = _menuLeakageAlarm.InnerControl.Value;
        }

        private void _menuPolarity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuPolarity.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (DataGridViewCell cell in cells) cell.Value = _menuPolarity.InnerControl.Value;
        }

        private void _menuEvent_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuEvent.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (DataGridViewCell cell in cells) cell.Value = _menuEvent.InnerControl.Value;
        }

        private void _menuDirection_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuDirection.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (DataGridViewCell cell in cells) cell.Value = _menuDirection.InnerControl.Value;
        }

        private void _menuConnection_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuConnection.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (DataGridViewCell cell in cells) cell.Value = _menuConnection.InnerControl.Value;
        }

        private void _menuPhase_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuPhase.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (DataGridViewCell cell in cells) cell.Value = _menuPhase.InnerControl.Value;
        }

        /// <summary>
        /// Narrows the selection before a popup opens. If the clicked cell is not selected, it
        /// becomes the only selected and current cell. Otherwise the selected cells are kept only
        /// when they share the clicked column (for untagged columns), or share its InnerSelection
        /// group and have a row Tag of the same type.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex, InnerSelection selection)
        {
            // Compares types only, not values. Two null tags are equal, and a null tag never
            // equals a non-null one.
            Func<object, object, bool> isEquals = (a, b) =>
            {
                if (a == null && b == null) return true;
                if (a == null || b == null) return false;
                return a.GetType().Equals(b.GetType());
            };

            DataGridViewCell cell = dv[columnIndex, rowIndex];
            bool isContains = dv.SelectedCells.Contains(cell);

            if (!isContains)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                // The loop below relies on this collection still holding the earlier selection
                // after ClearSelection.
                DataGridViewSelectedCellCollection cells = dv.SelectedCells;

                dv.ClearSelection();
                if (selection == InnerSelection.None)
                {
                    foreach (DataGridViewCell scell in cells)
                    {
                        scell.Selected = scell.ColumnIndex == columnIndex;
                    }
                }
                else
                {
                    // For example, with nominal Fd.1, nominal Fd.2 and a leakage cell selected,
                    // right-clicking nominal Fd.2 keeps both nominal cells and drops the leakage
                    // cell.
                    foreach (DataGridViewCell scell in cells)
                    {
                        bool ret1 = isEquals(cell.OwningRow.Tag, scell.OwningRow.Tag);
                        bool ret2 = (scell.OwningColumn.Tag as InnerSelection?).GetValueOrDefault() == selection;
                        scell.Selected = ret2 && ret1;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// while parsing
        /// </summary>
        private static bool TryParse(ConfigCTInterim1P3F config, string propName, object src, out object dest)
        {
            // For the rating columns, the shared provider's maximum is first set to the rated
            // current of this row's subunit type, so each row is checked against its own limit.
            if (
                 propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.NominalCurrent1st)
                 || propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.NominalCurrent2nd)
                 || propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.NominalCurrent3rd))
            {
                _convRating.Maximum = (ushort)SubunitTypeTranslater.GetRatedCurrent(config.SubunitType);
                dest = _convRating.ParseHandler(src);
                return true;
            }
            else if (
                 propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold1st)
                 || propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold2nd)
                 || propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold3rd))
            {
                // Leakage thresholds accept 0 to 999, whatever the subunit type.
                dest = _convLeakage.ParseHandler(src);
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.MinimumCurrent))
            {
                dest = _convMinCurrent.ParseHandler(src);
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.MinimumZctCurrent))
            {
                dest = _convMinZCurrent.ParseHandler(src);
                return true;
            }



            // Any other column is not parsed: the value is returned unchanged and false tells
            // callers to keep default handling.
            dest = src;
            return false;
        }

        /// <summary>
        /// while formatting
        /// </summary>
        private static bool TryFormat(ConfigCTInterim1P3F config, string propName, object src, out object dest)
        {
            // Each enum column is shown through its display string. When the value is not of the
            // expected enum, for example null, the listed default member is shown instead.
            if (propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.LoadConnection))
            {
                dest = ((src as LoadConnection?) ?? LoadConnection.VoltageLN).ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.TddSource))
            {
                dest = ((src as TddSource?) ?? TddSource.SourceCurrent).ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.LoadDirection))
            {
                dest = ((src as LoadDirection?) ?? LoadDirection.ToRight).ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.PhaseSelection1st)
                || propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.PhaseSelection2nd)
                || propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.PhaseSelection3rd))
            {
                // Phase values use ToString and not ToDisplayString, so the enum member name is
                // what appears.
                dest = ((src as PhaseOrderCT1P3F?) ?? PhaseOrderCT1P3F.AN).ToString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.MinimumCurrent))
            {
                // Minimum current is the only numeric column with custom formatting, done by its
                // level provider.
                dest = _convMinCurrent.FormatHandler(src);
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.DIPolarity))
            {
                dest = ((src as Polarity?) ?? Polarity.Normal).ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.DIEvent))
            {
                dest = ((src as DigitalInputEvent?) ?? DigitalInputEvent.Off).ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageAlarmEnable))
            {
                dest = ((src as EnableState?) ?? EnableState.Disable).ToDisplayString();
                return true;
            }
            
            // Other columns, including the rating, leakage and ZCT numbers, keep their value;
            // false leaves the grid's default formatting in place.
            dest = src;
            return false;
        }

        /// <summary>
        /// Chooses the provider for the same columns as TryParse and returns it for the range
        /// tooltip. Null means the column has no range. The rating branch also sets the shared
        /// maximum to this row's rated current.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigCTInterim1P3F config, string propName)
        {
            if (
                 propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.NominalCurrent1st)
                 || propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.NominalCurrent2nd)
                 || propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.NominalCurrent3rd))
            {
                _convRating.Maximum = (ushort)SubunitTypeTranslater.GetRatedCurrent(config.SubunitType);
                return _convRating;
            }
            else if (
                 propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold1st)
                 || propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold2nd)
                 || propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold3rd))
            {
                return _convLeakage;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.MinimumCurrent))
            {
                return _convMinCurrent;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterim1P3F>(f => f.MinimumZctCurrent))
            {
                return _convMinZCurrent;
            }

            return null;
        }

        /// <summary>
        /// Column grouping stored in column Tags. None is the default for untagged columns, and the
        /// other members each mark one feeder group of three columns.
        /// </summary>
        private enum InnerSelection : byte
        {
            None, NominalCurrent, LeakageCurrent, Phase
        }

    }
}
