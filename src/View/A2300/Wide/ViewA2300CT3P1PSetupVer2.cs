/*
 * Shows the CT setup of every subunit on a set of A2300 devices in one grid, one row per subunit,
 * and writes edits back to the devices over Modbus TCP. RefreshMany reads each device through
 * GetLambda, and FillGridView rebinds the grid to a new list. ApplyMany hands
 * WatchableExA2300.ApplyChangesManually two callbacks: GetChangesLambda, which compares a fresh
 * read of one device with the grid rows for its address, and SetLambda, which writes those rows.
 * Numeric columns are typed in and go through TryParse, TryFormat and GetRange, which share static
 * range converters. Enum columns are read-only and change only through popups opened by
 * Common_CellMouseClick; each change restyles the cell as changed, and a Mode change also restyles
 * that row's Phase, Phase 2nd and ZCT cells. AssignMany must set the device list before refresh or
 * a plain apply has any targets.
 */
namespace LanvoNix.View.A2300.Wide
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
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

    [ToolboxItem(false)]
    public partial class ViewA2300CT3P1PSetupVer2 : UserControl, IPollable
    {
        /// <summary>
        /// Text drawn in the corner of a Leakage Current Threshold cell whose value is 0, by
        /// dvSource_CellPainting; the number itself is still painted underneath.
        /// </summary>
        public static readonly string LEAKAGE_THRESHOLD_SUFFIX_IF_ZERO = "Off";
        /// <summary>
        /// Step of the minimum-current setting in percent: the painter multiplies the stored value
        /// by this and divides by 100, so a stored 10 means 0.2 % of rated current. It is also
        /// passed to _convMinCurrent.
        /// </summary>
        public static readonly float MIN_MEASURED_CURRENT_UNIT = 0.02f;
        /// <summary>
        /// Numeric format string passed to _convMinCurrent together with the unit above.
        /// </summary>
        public static readonly string MIN_MEASURED_CURRENT_FORMAT = "F2";

        /// <summary>
        /// The three styles are taken from ViewConstant in the constructor: default for cells whose
        /// value cannot be changed or does not apply, editable for cells the user may change,
        /// changed for cells whose value changed in the grid.
        /// </summary>
        private DataGridViewCellStyle _styleDefault;
        private DataGridViewCellStyle _styleEditable;
        private DataGridViewCellStyle _styleChanged;

        /// <summary>
        /// Orders rows by IP address in FillGridView, before ordering by subunit ID.
        /// </summary>
        private ComparerIPAddressWithPort _comparer;
        /// <summary>
        /// Running number shown in the status line; Apply and Refresh share it, so each run of
        /// either gets the next number.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Lock taken by ApplyMany, RefreshMany and ubClose_Click, so their bodies do not run at
        /// the same time.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Rows bound to dvSource. It is replaced, not cleared, by each FillGridView;
        /// GetChangesLambda and SetLambda pick rows from it by IP address, so it must hold the
        /// user's edits when Apply runs.
        /// </summary>
        private BindingList<ConfigCTInterimVer2> _configs;
        /// <summary>
        /// Devices used by refresh and by an apply with no explicit list; set only through
        /// AssignMany, which stores a copy.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        private bool _isUserDisposable = false;

        /// <summary>
        /// Static range converters shared by every instance of this view. CT ratio accepts 1 to
        /// 1999.
        /// </summary>
        private static readonly ProviderUshort _convCtRatio = new ProviderUshort(1, 1999);
        /// <summary>
        /// Built with 65535 as Maximum, but TryParse and GetRange overwrite Maximum with the row's
        /// rated current before each use, so the last row handled sets the bound.
        /// </summary>
        private static readonly ProviderUshort _convRating = new ProviderUshort(1, 65535);
        private static readonly ProviderUshort _convTddNominal = new ProviderUshort(1, 65535);
        /// <summary>
        /// Accepts 1 to 50 steps of MIN_MEASURED_CURRENT_UNIT; by the painter's formula that is
        /// 0.02 % to 1.00 % of rated current.
        /// </summary>
        private static readonly ProviderUshortLevel _convMinCurrent = new ProviderUshortLevel(1, 50, MIN_MEASURED_CURRENT_UNIT, MIN_MEASURED_CURRENT_FORMAT);
        /// <summary>
        /// Leakage threshold accepts 0 to 999; a 0 is painted with the "Off" remark.
        /// </summary>
        private static readonly ProviderUshort _convLeakage = new ProviderUshort(0, 999);

        /// <summary>
        /// One popup per enum value type, created once in the constructor and reused; each Closing
        /// handler writes the chosen value into the cells listed in the popup's Source.
        /// _menuSameValue serves the typed numeric columns instead.
        /// </summary>
        private ContextMenu<PopupTddSource> _menuTddSource;
        private ContextMenu<PopupPhaseOrderCT1P> _menuPhase1p;
        private ContextMenu<PopupPhaseOrderCT3P> _menuPhase3p;
        private ContextMenu<PopupCurrentDirection> _menuDirection;
        private ContextMenu<PopupModeCT3P> _menuMode;
        private ContextMenu<PopupPhaseCT3P> _menuPhase;
        private ContextMenu<PopupEnableState> _menuLeakageAlarm;
        private ContextMenu<PopupZctImpedance> _menuZctImpedance;
        private ContextMenu<PopupSameValue> _menuSameValue;

        /// <summary>
        /// Whether the user may close this view; setting it shows or hides ubClose, which starts
        /// hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            set
            {
                this._isUserDisposable = value;
                this.ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Builds the controls through InitializeComponent first, then creates the popups and
        /// styles the grid. Column binding is left to OnLoad.
        /// </summary>
        public ViewA2300CT3P1PSetupVer2()
        {
            this.InitializeComponent();

            // Each popup's Closing handler is the only path by which a popup choice reaches the
            // grid.
            _menuTddSource = new ContextMenu<PopupTddSource>();
            _menuTddSource.Closing += _menuTddSource_Closing;

            _menuPhase1p = new ContextMenu<PopupPhaseOrderCT1P>();
            _menuPhase1p.Closing += _menuPhase1p_Closing;

            _menuPhase3p = new ContextMenu<PopupPhaseOrderCT3P>();
            _menuPhase3p.Closing += _menuPhase3p_Closing;

            _menuDirection = new ContextMenu<PopupCurrentDirection>();
            _menuDirection.Closing += _menuDirection_Closing;

            _menuMode = new ContextMenu<PopupModeCT3P>();
            _menuMode.Closing += _menuMode_Closing;

            _menuPhase = new ContextMenu<PopupPhaseCT3P>();
            _menuPhase.Closing += _menuPhase_Closing;

            _menuLeakageAlarm = new ContextMenu<PopupEnableState>();
            _menuLeakageAlarm.InnerControl.Title = "Leakage Alarm";
            _menuLeakageAlarm.Closing += _menuLeakageAlarm_Closing;

            _menuZctImpedance = new ContextMenu<PopupZctImpedance>();
            _menuZctImpedance.Closing += _menuZctImpedance_Closing;

            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;

            // These style objects are applied with ApplyStyle, which copies their set values into
            // the target style rather than sharing the object.
            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;

            _comparer = new ComparerIPAddressWithPort();

            // Grid-wide defaults are set before the column styles below, which then override them
            // where they set a value.
            this.dvSource.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            this.dvSource.DefaultCellStyle.ApplyStyle(_styleDefault);

            // Header visual styles must be off, or WinForms ignores the header BackColor set next.
            this.dvSource.EnableHeadersVisualStyles = false;
            this.dvSource.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            this.dvSource.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // One 8-point font of the grid's family is shared by all column headers and by the
            // direction and TDD source cells.
            Font tinyFont = new System.Drawing.Font(dvSource.Font.FontFamily, 8F);
            colIPAddr.HeaderCell.Style.Font = tinyFont;
            colModel.HeaderCell.Style.Font = tinyFont;
            colSubunitID.HeaderCell.Style.Font = tinyFont;
            colCTRatio.HeaderCell.Style.Font = tinyFont;
            colRatingCurrent.HeaderCell.Style.Font = tinyFont;
            colTddSource.HeaderCell.Style.Font = tinyFont;
            colTddNominalCurrent.HeaderCell.Style.Font = tinyFont;
            colLeakageCurrentThreshold.HeaderCell.Style.Font = tinyFont;
            colMinimumMeasuredCurrent.HeaderCell.Style.Font = tinyFont;
            colMinimumMeasuredPower.HeaderCell.Style.Font = tinyFont;
            colPhaseSequence.HeaderCell.Style.Font = tinyFont;
            colCurrentDirection.HeaderCell.Style.Font = tinyFont;
            colMode.HeaderCell.Style.Font = tinyFont;
            colPhase1.HeaderCell.Style.Font = tinyFont;
            colPhase2.HeaderCell.Style.Font = tinyFont;
            colLeakageAlarm.HeaderCell.Style.Font = tinyFont;
            colZctImpedance.HeaderCell.Style.Font = tinyFont;

            colCurrentDirection.DefaultCellStyle.Font = tinyFont;
            colTddSource.DefaultCellStyle.Font = tinyFont;

            // Numeric columns are right-aligned; the remarks drawn by dvSource_CellPainting sit at
            // the top-left, away from the number.
            colCTRatio.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colRatingCurrent.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTddNominalCurrent.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colLeakageCurrentThreshold.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colMinimumMeasuredCurrent.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colMinimumMeasuredPower.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Enum columns are read-only so they cannot be typed into; their values change only
            // through the popups, and Common_CellMouseClick uses the column's ReadOnly to tell
            // popup columns from typed ones.
            colTddSource.ReadOnly = true;
            colPhaseSequence.ReadOnly = true;
            colCurrentDirection.ReadOnly = true;
            colMode.ReadOnly = true;
            colPhase1.ReadOnly = true;
            colPhase2.ReadOnly = true;
            colLeakageAlarm.ReadOnly = true;
            colZctImpedance.ReadOnly = true;

            // Every settable column, read-only enum columns included, gets the editable look;
            // dvSource_DataSourceChanged then overrides single cells where the row's product or
            // mode makes the value not apply.
            colCTRatio.DefaultCellStyle.ApplyStyle(_styleEditable);
            colRatingCurrent.DefaultCellStyle.ApplyStyle(_styleEditable);
            colTddSource.DefaultCellStyle.ApplyStyle(_styleEditable);
            colTddNominalCurrent.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLeakageCurrentThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMinimumMeasuredCurrent.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMinimumMeasuredPower.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPhaseSequence.DefaultCellStyle.ApplyStyle(_styleEditable);
            colCurrentDirection.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMode.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPhase1.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPhase2.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLeakageAlarm.DefaultCellStyle.ApplyStyle(_styleEditable);
            colZctImpedance.DefaultCellStyle.ApplyStyle(_styleEditable);
        }

        /// <summary>
        /// Property names come from lambdas over ConfigCTInterimVer2; every handler below matches
        /// columns by these DataPropertyName values, so the two must stay in step.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            colCTRatio.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.CTRatio);
            colModel.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.ModelName);
            colRatingCurrent.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.RatingCurrent);
            colTddSource.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.TddSource);
            colTddNominalCurrent.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.TddNominalCurrent);
            colLeakageCurrentThreshold.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.LeakageCurrentThreshold);
            colMinimumMeasuredCurrent.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.MinimumCurrent);
            colMinimumMeasuredPower.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.MinimumPower);
            colCurrentDirection.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.CurrentDirection);
            colPhaseSequence.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.PhaseOrder);
            colMode.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.Mode);
            colPhase1.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.Phase1);
            colPhase2.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.Phase2);
            colLeakageAlarm.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.LeakageAlarmEnable);
            colZctImpedance.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.ZctImpedance);

            colIPAddr.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.IPAddress);
            colSubunitID.DataPropertyName = BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.SubunitID);

            // Empty list, so the grid has its columns but no rows until the first refresh.
            this._configs = new BindingList<ConfigCTInterimVer2>();
            this.dvSource.DataSource = _configs;
        }

        /// <summary>
        /// The range tooltip is shown on panel1 through BizBinding; hiding it here keeps it from
        /// staying up after this control's handle goes away.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Stores a copy of addressList as the target devices. Returns false without change when
        /// the list equals the stored one item by item in the same order, true otherwise; for
        /// example ["a","b"] after ["b","a"] counts as a change.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// Writes grid changes to the given devices, or to _lastIPAddress when null. The retry
        /// dialog calls it again with only the failed addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (this._syncObject)
            {
                var ipAddrs = ipAddrApply;
                if (ipAddrs == null) ipAddrs = _lastIPAddress;

                // RunSynchronously runs this body on the calling thread before the next line, so
                // Apply is disabled and the spinner shown before the batch starts.
                new Task(() =>
                {
                    this.usApply.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();

                // GetChangesLambda computes the differences per device and SetLambda writes them;
                // the callback gets the elapsed time, the per-device result and the isChanged
                // flag.
                WatchableExA2300.ApplyChangesManually(ipAddrs, GetChangesLambda, SetLambda, false,
                (TimeSpan ts, XBatchResult result, bool isChanged) =>
                {
                    // Status line such as "Apply | #4 | … | 830 ms"; the counter is incremented
                    // before formatting, so the first run shows #1.
                    this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);

                    // Apply and the spinner are restored on every outcome, before the early return
                    // below.
                    this.usApply.Enabled = true;
                    this.usApply.Focus();
                    this.userLoading.Visible = false;

                    // When isChanged is false there is neither a failure dialog nor a read-back.
                    if (!isChanged) return;

                    // Any failed device opens PanelRetry in a popup; answering Yes reruns
                    // ApplyMany on result.Fail only.
                    if (result.Fail.Count > 0)
                    {
                        var ctrl = new PanelRetry() { BatchResult = result };
                        var form = new FormPopupBox();
                        form.Ctrl = ctrl;
                        form.StartPosition = FormStartPosition.CenterParent;

                        if (form.ShowDialog() == DialogResult.Yes)
                        {
                            this.ApplyMany(result.Fail);
                        }
                    }
                    else
                    {
                        // After a run with no failures, waits 2000 ms on this thread, then reads
                        // back every device in _lastIPAddress and refills the grid, even when this
                        // run applied to only a subset.
                        System.Threading.Thread.Sleep(2000);
                        WatchableExA2300.RefreshManually(this._lastIPAddress, GetLambda, (List<Wrapper<List<ConfigCTInterimVer2>>> data, TimeSpan tts) => FillGridView(data));
                    }
                });
            }
        }

        /// <summary>
        /// Reads every device in _lastIPAddress and rebinds the grid; as in ApplyMany, the button
        /// and spinner are switched synchronously before the read starts.
        /// </summary>
        public void RefreshMany()
        {
            lock (this._syncObject)
            {
                new Task(() =>
                {
                    this.usReset.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();
                
                WatchableExA2300.RefreshManually(this._lastIPAddress, GetLambda, delegate(List<Wrapper<List<ConfigCTInterimVer2>>> data, TimeSpan ts)
                {
                    this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);

                    AResult.Try(() => FillGridView(data), true);

                    this.usReset.Enabled = true;
                    this.usReset.Focus();
                    this.userLoading.Visible = false;
                });
            }
        }

        /// <summary>
        /// Reads one device's CT list and turns each entry into a row object; entries for which
        /// From returns null are dropped. IPAddress is left unset, and callers tag it.
        /// </summary>
        private List<ConfigCTInterimVer2> GetLambda(ModbusTcpClient d)
        {
            A2300Device device = (A2300Device)d;

            var src = device.GetConfigCTList()
                .Select(ConfigCTInterimVer2.From)
                .Where(f => f != null)
                .ToList();

            return src;
        }

        /// <summary>
        /// Builds the differences for one device between what it reports now and the grid rows
        /// carrying its address. Subunit IDs from both sides are merged, deduplicated and sorted,
        /// so device IDs {1,2} and grid IDs {2,3} are compared as 1, 2, 3, with one side absent for
        /// 1 and 3.
        /// </summary>
        private List<XChangesForA2300> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            string ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);

            var src = GetLambda(d);

            // Device rows get the same address text as the grid rows they are compared with.
            foreach (var f in src) f.IPAddress = ipAddr;

            var tag = _configs.Where(f => f.IPAddress == ipAddr).ToList();
            var idxs = src.Select(f => f.SubunitID).Concat(tag.Select(f => f.SubunitID)).Distinct().OrderBy(f => f).ToList();
            // Values in each difference go through TryFormat, so enum values read as their display
            // text; a value TryFormat does not handle is passed through as it is.
            var onparse = new WatchableExA2300.OnParseDelegate<ConfigCTInterimVer2>((config, propName, ssrc) =>
            {
                object dest = null;
                return (TryFormat(config, propName, ssrc, out dest)) ? dest : ssrc;
            });

            List<XChangesForA2300> diffs = new List<XChangesForA2300>();
            foreach (var idx in idxs)
            {
                // one is the entry read from the device and other is the grid row with the same
                // subunit ID. Either can be absent, because the ID list combines both sides. The
                // product label is taken from the device-side entry, or from the grid row when the
                // device has none.
                var one = src.FirstOrDefault(f => f.SubunitID == idx);
                var other = tag.FirstOrDefault(f => f.SubunitID == idx);

                // Each idx came from one of the two lists, so one ?? other is never null here.
                string typeDevice = (one ?? other).SubunitType.GetProductType().ToDisplayString();
                // Each subunit's differences carry its ID and product text; empty results are not
                // added.
                var diffsForOne = WatchableExA2300.GetChangesBetween(one, other, idx, typeDevice, 0, onparse, IgnoreComparisonType.BrowsableAttribute).ToList();

                if (diffsForOne.Count > 0) diffs.AddRange(diffsForOne);
            }

            return diffs;
        }

        /// <summary>
        /// Writes every grid row with this device's address back to it. Rows are converted by Make
        /// and null results dropped; both unlock calls come before UpdateCTConfigs.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            string ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var src = _configs.Where(f => f.IPAddress == ipAddr).Select(f => f.Make()).Where(f => f != null).ToList();

            A2300Device device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();
            device.UpdateCTConfigs(src);
        }

        /// <summary>
        /// Tags each entry with its device's address, flattens all devices into one list without
        /// nulls, orders it by address then subunit ID, and binds a new BindingList. Binding a new
        /// list raises DataSourceChanged, which restyles every row, and the new rows carry no
        /// changed styling from before.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ConfigCTInterimVer2>>> data)
        {
            foreach (var one in data)
            {
                foreach (var f in one.Data) f.IPAddress = one.IPAddress;
            }

            var list = data.SelectMany(f => f.Data).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer).ThenBy(f => f.SubunitID).ToList();

            this._configs = new BindingList<ConfigCTInterimVer2>(list);
            this.dvSource.DataSource = _configs;
            // Clears the selection that binding leaves on a cell, so no cell starts selected.
            this.dvSource.ClearSelection();
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        /// <summary>
        /// Both the warning dialog (Yes) and the password check (OK) must pass; either refusal ends
        /// here without touching any device.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            this.ApplyMany(null);
        }

        /// <summary>
        /// Only a view whose parent is a Panel closes itself: it removes itself from that panel,
        /// then disposes, under the same lock as refresh and apply.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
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
        /// Editing has ended, so the range tooltip shown by dvSource_CellEnter is hidden.
        /// </summary>
        private void dvSource_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Shows the value range of the entered cell next to it, only for a single selected,
        /// non-read-only cell whose column has a range from GetRange for that row. Every early
        /// return leaves isMustHide true, so the finally block hides any tooltip left from a
        /// previous cell.
        /// </summary>
        private void dvSource_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            bool isMustHide = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly) return;

                var config = cell.OwningRow.DataBoundItem as ConfigCTInterimVer2;
                if (config == null) return;

                var range = GetRange(config, cell.OwningColumn.DataPropertyName);
                if (range == null) return;

                // The display rectangle is relative to dvSource; offsetting by its Left and Top
                // puts it in panel1 coordinates, where the tooltip is shown. With panel1's padding
                // of 1 this shifts it by (1, 1).
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);

                isMustHide = false;
                BizBinding.ShowToolTipWithRangeManual(this.panel1, rect, range);
            }
            finally
            {
                if (isMustHide) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Replaces bound values with display text through TryFormat; FormattingApplied is true
        /// only when TryFormat handled the column, so every other value still goes through the
        /// grid's own formatting.
        /// </summary>
        private void dvSource_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterimVer2;
            if (config == null) return;

            object dest = null;
            bool isOk = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.FormattingApplied = isOk;
        }

        /// <summary>
        /// Right-click only; opens the popup for the cell through Common_CellMouseClick.
        /// </summary>
        private void dvSource_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            this.Common_CellMouseClick(dv, e, false);
        }

        /// <summary>
        /// Left double-click only; Common_CellMouseClick opens enum popups for it but returns
        /// without a popup for the typed columns.
        /// </summary>
        private void dvSource_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            this.Common_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Headers are painted in three passes: background, the custom header drawing from
        /// ViewConstant, then the remaining parts such as text over it. Body cells are painted
        /// normally first and then drawn on: a combo marker for enum values and a small remark at
        /// the top-left for two columns.
        /// </summary>
        private void dvSource_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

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

                if (cell.Value.GetType().IsEnum) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

                string columnName = dv.Columns[e.ColumnIndex].DataPropertyName;
                // The minimum-current remark gives the setting in milliamps: rated current × value
                // × 0.02 / 100 × 1000. For a 5 A row with value 10: 5 × 10 × 0.02 = 1, / 100 =
                // 0.01 A, × 1000 = 10, drawn as "10 mA" with a thin space.
                if (columnName == BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.MinimumCurrent))
                {
                    var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterimVer2;
                    if (config == null) return;

                    int ratingCurrent = config.SubunitType.GetRatedCurrent();
                    float actualCurrent = ratingCurrent * config.MinimumCurrent * MIN_MEASURED_CURRENT_UNIT / 100.0F * 1000.0F;

                    string remark = string.Format("{0:F0}\u2009mA", actualCurrent);
                    using (var bBrush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (var format = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (var fontRemark = new System.Drawing.Font(dv.Font.FontFamily, 8F))
                    {
                        e.Graphics.DrawString(remark, fontRemark, bBrush, e.CellBounds, format);
                    }
                }
                else if (columnName == BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.LeakageCurrentThreshold))
                {
                    // The leakage remark is drawn only when the threshold is exactly 0.
                    var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterimVer2;
                    if (config == null || config.LeakageCurrentThreshold != 0) return;

                    string remark = LEAKAGE_THRESHOLD_SUFFIX_IF_ZERO;
                    using (var bBrush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (var format = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (var fontRemark = new System.Drawing.Font(dv.Font.FontFamily, 8F))
                    {
                        e.Graphics.DrawString(remark, fontRemark, bBrush, e.CellBounds, format);
                    }
                }
            }
        }

        /// <summary>
        /// Converts typed text through TryParse with the row's own limits; ParsingApplied true
        /// stops the grid's own conversion. For columns TryParse does not handle, the value passes
        /// through unchanged with ParsingApplied false.
        /// </summary>
        private void dvSource_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterimVer2;
            if (config == null) return;

            object dest = null;
            bool isOk = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.ParsingApplied = isOk;
        }

        /// <summary>
        /// Any changed cell, typed or set from a popup, takes the changed style. A change in the
        /// Mode column also sets which of Phase, Phase 2nd and ZCT apply to the row, with the same
        /// split as dvSource_DataSourceChanged but using the changed style where that one uses
        /// editable.
        /// </summary>
        private void dvSource_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);

            if (cell.OwningColumn.DataPropertyName != BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.Mode)) return;

            var config = cell.OwningRow.DataBoundItem as ConfigCTInterimVer2;
            if (config == null) return;

            // Columns are looked up by bound property; if any is missing, the dependent cells are
            // left alone, though the cell itself already has the changed style.
            var colMode = BizBinding.GetColumn<ConfigCTInterimVer2>(dv.Columns, g => g.Mode);
            var colPhase1 = BizBinding.GetColumn<ConfigCTInterimVer2>(dv.Columns, g => g.Phase1);
            var colPhase2 = BizBinding.GetColumn<ConfigCTInterimVer2>(dv.Columns, g => g.Phase2);
            var colZct = BizBinding.GetColumn<ConfigCTInterimVer2>(dv.Columns, g => g.ZctImpedance);
            var list = new DataGridViewColumn[] { colMode, colPhase1, colPhase2, colZct };
            if (list.Any(f => f == null)) return;

            var product = config.SubunitType.GetProductType();
            if (product == ManagedSubunitType.CT3P || product == ManagedSubunitType.CT1P2F)
            {
                var row = cell.OwningRow;
                row.Cells[colMode.Name].Style.ApplyStyle(_styleChanged);

                // A null Mode is handled as _3Load, as TryFormat also does.
                var mode = config.Mode ?? ModeCT3P._3Load;

                switch (mode)
                {
                    case ModeCT3P._1P2F:
                        // _1P2F leaves no ZCT selection, so ZctImpedance is cleared. Every other
                        // mode, and every product other than CT3P and CT1P2F, gets Default when
                        // ZctImpedance is null.
                        config.ZctImpedance = null;

                        row.Cells[colPhase1.Name].Style.ApplyStyle(_styleChanged);
                        row.Cells[colPhase2.Name].Style.ApplyStyle(_styleChanged);
                        row.Cells[colZct.Name].Style.ApplyStyle(_styleDefault);
                        break;

                    // Single-load modes use Phase but not Phase 2nd; ZCT gets Default when it is
                    // empty.
                    case ModeCT3P._2Load:
                    case ModeCT3P._1LoadLN:
                    case ModeCT3P._1LoadLL:
                        config.ZctImpedance = config.ZctImpedance ?? ZctImpedanceCT.Default;

                        row.Cells[colPhase1.Name].Style.ApplyStyle(_styleChanged);
                        row.Cells[colPhase2.Name].Style.ApplyStyle(_styleDefault);
                        row.Cells[colZct.Name].Style.ApplyStyle(_styleChanged);
                        break;

                    // _3Load and any other mode use neither Phase column.
                    case ModeCT3P._3Load:
                    default:
                        config.ZctImpedance = config.ZctImpedance ?? ZctImpedanceCT.Default;

                        row.Cells[colPhase1.Name].Style.ApplyStyle(_styleDefault);
                        row.Cells[colPhase2.Name].Style.ApplyStyle(_styleDefault);
                        row.Cells[colZct.Name].Style.ApplyStyle(_styleChanged);
                        break;
                }
            }
            else
            {
                // Other products have no mode or phase choice; only ZCT applies, filled with
                // Default when empty.
                var row = cell.OwningRow;

                config.ZctImpedance = config.ZctImpedance ?? ZctImpedanceCT.Default;

                row.Cells[colMode.Name].Style.ApplyStyle(_styleDefault);
                row.Cells[colPhase1.Name].Style.ApplyStyle(_styleDefault);
                row.Cells[colPhase2.Name].Style.ApplyStyle(_styleDefault);
                row.Cells[colZct.Name].Style.ApplyStyle(_styleChanged);
            }

            // ZctImpedance was set on the bound object, and the Phase columns' text depends on
            // Mode through TryFormat; invalidating these four cells repaints them with the new
            // values.
            dv.InvalidateCell(colMode.Index, cell.RowIndex);
            dv.InvalidateCell(colPhase1.Index, cell.RowIndex);
            dv.InvalidateCell(colPhase2.Index, cell.RowIndex);
            dv.InvalidateCell(colZct.Index, cell.RowIndex);
        }

        /// <summary>
        /// Runs after each rebind, from OnLoad and FillGridView. Sets, row by row, which cells take
        /// input or look editable, from the rated current and product type of the subunit.
        /// </summary>
        private void dvSource_DataSourceChanged(object sender, EventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            var colCTRatio = BizBinding.GetColumn<ConfigCTInterimVer2>(dv.Columns, g => g.CTRatio);
            var colMode = BizBinding.GetColumn<ConfigCTInterimVer2>(dv.Columns, g => g.Mode);
            var colPhase1 = BizBinding.GetColumn<ConfigCTInterimVer2>(dv.Columns, g => g.Phase1);
            var colPhase2 = BizBinding.GetColumn<ConfigCTInterimVer2>(dv.Columns, g => g.Phase2);
            var colZct = BizBinding.GetColumn<ConfigCTInterimVer2>(dv.Columns, g => g.ZctImpedance);
            var list = new DataGridViewColumn[] { colCTRatio, colMode, colPhase1, colPhase2, colZct };
            if (list.Any(f => f == null)) return;

            foreach (DataGridViewRow row in dv.Rows)
            {
                var config = row.DataBoundItem as ConfigCTInterimVer2;
                if (config == null) continue;

                int ratingCurrent = config.SubunitType.GetRatedCurrent();

                // CT ratio can be typed only on rows rated 5 A; every other row gets a read-only
                // CT ratio cell with the default look. TryParse and GetRange also require product
                // CT3P or CT1P2F for it.
                if (ratingCurrent == 5)
                {
                    row.Cells[colCTRatio.Name].ReadOnly = false;
                    row.Cells[colCTRatio.Name].Style.ApplyStyle(_styleEditable);
                }
                else
                {
                    row.Cells[colCTRatio.Name].ReadOnly = true;
                    row.Cells[colCTRatio.Name].Style.ApplyStyle(_styleDefault);
                }

                var product = config.SubunitType.GetProductType();
                // For CT3P and CT1P2F the look of Phase, Phase 2nd and ZCT follows the mode, null
                // read as _3Load: _1P2F uses both phases and no ZCT, the single-load modes use
                // Phase and ZCT, and _3Load uses ZCT only.
                if (product == ManagedSubunitType.CT3P || product == ManagedSubunitType.CT1P2F)
                {
                    row.Cells[colMode.Name].Style.ApplyStyle(_styleEditable);

                    var mode = config.Mode ?? ModeCT3P._3Load;
                    switch (mode)
                    {
                        case ModeCT3P._1P2F:
                            row.Cells[colPhase1.Name].Style.ApplyStyle(_styleEditable);
                            row.Cells[colPhase2.Name].Style.ApplyStyle(_styleEditable);
                            row.Cells[colZct.Name].Style.ApplyStyle(_styleDefault);
                            break;

                        case ModeCT3P._2Load:
                        case ModeCT3P._1LoadLN:
                        case ModeCT3P._1LoadLL:
                            row.Cells[colPhase1.Name].Style.ApplyStyle(_styleEditable);
                            row.Cells[colPhase2.Name].Style.ApplyStyle(_styleDefault);
                            row.Cells[colZct.Name].Style.ApplyStyle(_styleEditable);
                            break;

                        case ModeCT3P._3Load:
                        default:
                            row.Cells[colPhase1.Name].Style.ApplyStyle(_styleDefault);
                            row.Cells[colPhase2.Name].Style.ApplyStyle(_styleDefault);
                            row.Cells[colZct.Name].Style.ApplyStyle(_styleEditable);
                            break;
                    }
                }
                else
                {
                    // Other products use only ZCT; Mode and both Phase cells get the default look.
                    row.Cells[colMode.Name].Style.ApplyStyle(_styleDefault);
                    row.Cells[colPhase1.Name].Style.ApplyStyle(_styleDefault);
                    row.Cells[colPhase2.Name].Style.ApplyStyle(_styleDefault);
                    row.Cells[colZct.Name].Style.ApplyStyle(_styleEditable);
                }
            }
        }

        /// <summary>
        /// The text box used while editing gets cmsEmpty, which has no items, in place of its own
        /// context menu.
        /// </summary>
        private void dvSource_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Shared path for right-click and double-click. It skips cells being edited, empty cells,
        /// and read-only cells unless they hold an enum. ReselectRow rebuilds the selection first,
        /// so the popup's Source is exactly the set of cells its choice will be written to.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;

            var value = cell.Value;
            // Screen rectangle of the clicked cell: the mouse's screen position minus the click
            // offset inside the cell gives its top-left corner, sized to the column width and row
            // height. The popup is shown against it.
            var rect = new System.Drawing.Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var type = cell.Value.GetType();
            var sources = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // A column that is not read-only is one of the typed numeric columns: right-click
            // offers the same-value popup for it, and double-click returns without a popup.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;

                this._menuSameValue.InnerControl.Source = sources;
                // Value is the clicked cell's display text; _menuSameValue_Closing parses it again
                // for each target row.
                this._menuSameValue.InnerControl.Value = cell.FormattedValue;
                this._menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                this._menuSameValue.Show(rect);
            }
            else if (type == typeof(CurrentDirection))
            {
                this._menuDirection.InnerControl.Source = sources;
                this._menuDirection.InnerControl.Value = (CurrentDirection)value;
                this._menuDirection.Show(rect);
            }
            else if (type == typeof(TddSource))
            {
                this._menuTddSource.InnerControl.Source = sources;
                this._menuTddSource.InnerControl.Value = (TddSource)value;
                this._menuTddSource.Show(rect);
            }
            else if (type == typeof(PhaseOrderCT3P))
            {
                this._menuPhase3p.InnerControl.Source = sources;
                this._menuPhase3p.InnerControl.Value = (PhaseOrderCT3P)value;
                this._menuPhase3p.Show(rect);
            }
            else if (type == typeof(PhaseOrderCT1P))
            {
                this._menuPhase1p.InnerControl.Source = sources;
                this._menuPhase1p.InnerControl.Value = (PhaseOrderCT1P)value;
                this._menuPhase1p.Show(rect);
            }
            else if (type == typeof(ModeCT3P))
            {
                this._menuMode.InnerControl.Source = sources;
                this._menuMode.InnerControl.Value = (ModeCT3P)value;
                this._menuMode.Show(rect);
            }
            else if (type == typeof(PhaseCT3P))
            {
                // The phase popup also gets the row's mode, null read as _3Load.
                var config = cell.OwningRow.DataBoundItem as ConfigCTInterimVer2;
                if (config == null) return;

                this._menuPhase.InnerControl.Source = sources;
                this._menuPhase.InnerControl.Value = (PhaseCT3P)value;
                this._menuPhase.InnerControl.Mode = config.Mode ?? ModeCT3P._3Load;
                this._menuPhase.Show(rect);
            }
            else if (type == typeof(EnableState))
            {
                this._menuLeakageAlarm.InnerControl.Source = sources;
                this._menuLeakageAlarm.InnerControl.Value = (EnableState)value;
                this._menuLeakageAlarm.Show(rect);
            }
            else if (type == typeof(ZctImpedanceCT))
            {
                this._menuZctImpedance.InnerControl.Source = sources;
                this._menuZctImpedance.InnerControl.Value = (ZctImpedanceCT)value;
                this._menuZctImpedance.Show(rect);
            }
        }

        /// <summary>
        /// Applies the choice only when an item was clicked; closing any other way leaves the cells
        /// as they were. Each write raises CellValueChanged, which marks the cell as changed.
        /// </summary>
        private void _menuTddSource_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var src = this._menuTddSource.InnerControl.Source as List<DataGridViewCell>;
            if (src == null) return;

            foreach (var f in src) f.Value = this._menuTddSource.InnerControl.Value;
        }

        private void _menuPhase3p_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var src = this._menuPhase3p.InnerControl.Source as List<DataGridViewCell>;
            if (src == null) return;

            foreach (var f in src) f.Value = this._menuPhase3p.InnerControl.Value;
        }

        private void _menuPhase1p_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var src = this._menuPhase1p.InnerControl.Source as List<DataGridViewCell>;
            if (src == null) return;

            foreach (var f in src) f.Value = this._menuPhase1p.InnerControl.Value;
        }

        private void _menuDirection_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var src = this._menuDirection.InnerControl.Source as List<DataGridViewCell>;
            if (src == null) return;

            foreach (var f in src) f.Value = this._menuDirection.InnerControl.Value;
        }

        /// <summary>
        /// For Mode, each write also runs the dependent-cell update in dvSource_CellValueChanged,
        /// once for each row.
        /// </summary>
        private void _menuMode_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var src = this._menuMode.InnerControl.Source as List<DataGridViewCell>;
            if (src == null) return;

            foreach (var f in src) f.Value = this._menuMode.InnerControl.Value;
        }

        private void _menuPhase_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var src = this._menuPhase.InnerControl.Source as List<DataGridViewCell>;
            if (src == null) return;

            foreach (var f in src) f.Value = this._menuPhase.InnerControl.Value;
        }

        private void _menuLeakageAlarm_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var src = this._menuLeakageAlarm.InnerControl.Source as List<DataGridViewCell>;
            if (src == null) return;

            foreach (var f in src) f.Value = this._menuLeakageAlarm.InnerControl.Value;
        }

        private void _menuZctImpedance_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var src = this._menuZctImpedance.InnerControl.Source as List<DataGridViewCell>;
            if (src == null) return;

            foreach (var f in src) f.Value = this._menuZctImpedance.InnerControl.Value;
        }

        /// <summary>
        /// Skips read-only cells and passes the display text through TryParse with each row's own
        /// config, so limits tied to rated current apply per row. For a column TryParse does not
        /// handle, the text itself is written.
        /// </summary>
        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var src = this._menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (src == null) return;

            foreach (var cell in src)
            {
                if (cell.ReadOnly) continue;

                var config = cell.OwningRow.DataBoundItem as ConfigCTInterimVer2;
                if (config == null) continue;

                object dest = null;
                TryParse(config, cell.OwningColumn.DataPropertyName, this._menuSameValue.InnerControl.Value, out dest);
                cell.Value = dest;
            }
        }

        /// <summary>
        /// Sets the selection a popup will act on. A click outside the current selection selects
        /// only that cell and makes it current; a click inside it narrows the selection to cells
        /// that can take the same choice.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            // True when both are null or both have the same runtime type; the values themselves
            // are not compared.
            Func<object, object, bool> EqualTypeValue = (a, b) =>
            {
                var type1 = a;
                var type2 = b;

                if (type1 == null && type2 == null) return true;
                else if (type1 == null || type2 == null) return false;

                return (object.Equals(type1.GetType(), type2.GetType()));
            };

            // For phase cells: true only when both values share a type and both rows have a Mode
            // that is set and equal; a null Mode on either row gives false.
            Func<DataGridViewCell, DataGridViewCell, bool> EqualTypeValueWithConfigMode = (a, b) =>
            {
                if (a.Value == null && b.Value == null) return true;
                else if (a.Value == null || b.Value == null) return false;
                else if (!object.Equals(a.Value.GetType(), b.Value.GetType())) return false;

                var configForA = a.OwningRow.DataBoundItem as ConfigCTInterimVer2;
                var configForB = b.OwningRow.DataBoundItem as ConfigCTInterimVer2;

                if (configForA == null || configForB == null) return false;
                else if (!configForA.Mode.HasValue || !configForB.Mode.HasValue) return false;

                return (configForA.Mode.Value == configForB.Mode.Value);
            };

            var cell = dv[columnIndex, rowIndex];
            bool isSelectedCell = dv.SelectedCells.Contains(cell);

            if (!isSelectedCell)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                // Candidates are the selected cells holding an enum or open for typing; every
                // other cell drops out of the selection.
                var cells = dv.SelectedCells.OfType<DataGridViewCell>().Where(f => (f.Value != null && f.Value.GetType().IsEnum) || (!f.ReadOnly)).ToList();
                dv.ClearSelection();

                // 1P Mode일 경우, 1P Mode만 선택 하고, 3P Model일 경우 3P만 선택한다
                if (cell.Value.GetType() == typeof(PhaseCT3P))
                {
                    // There is no column check here, so Phase and Phase 2nd cells of rows with the
                    // same mode stay selected together; the clicked cell itself drops out when its
                    // row's Mode is null.
                    foreach (var f in cells) f.Selected = EqualTypeValueWithConfigMode(cell, f);
                }
                else
                {
                    foreach (var f in cells)
                    {
                        // Other types keep only cells in the clicked column whose value has the
                        // same runtime type, so a null clicked value keeps only null cells.
                        var retIsSameColumnIndex = f.ColumnIndex == columnIndex;
                        var isSameType = EqualTypeValue(cell.Value, f.Value);
                        f.Selected = (retIsSameColumnIndex && isSameType);
                    }
                }
            }
        }

        /// <summary>
        /// Turns a typed value into the stored one for the numeric columns, using the row's rated
        /// current. Every handled branch returns true whatever ParseHandler gives; any other column
        /// returns false and hands back src.
        /// </summary>
        private static bool TryParse(ConfigCTInterimVer2 config, string propName, object src, out object dest)
        {
            var ratingCurrent = config.SubunitType.GetRatedCurrent();

            if (propName == BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.CTRatio))
            {
                var product = config.SubunitType.GetProductType();
                // CT ratio is parsed against 1 to 1999 only for CT3P and CT1P2F rated 5 A; for any
                // other row the input is not used and the minimum, 1, is stored.
                if ((product == ManagedSubunitType.CT3P || product == ManagedSubunitType.CT1P2F) && ratingCurrent == 5)
                {
                    dest = _convCtRatio.ParseHandler(src);
                    return true;
                }
                else
                {
                    dest = _convCtRatio.Minimum;
                    return true;
                }
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.RatingCurrent))
            {
                // Maximum becomes the rated current, so for a 100 A subunit the value must lie in
                // 1 to 100. The converter is static, so this bound stays set for the next caller.
                _convRating.Maximum = (ushort)ratingCurrent;
                dest = _convRating.ParseHandler(src);
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.TddNominalCurrent))
            {
                _convTddNominal.Maximum = (ushort)ratingCurrent;
                dest = _convTddNominal.ParseHandler(src);
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.MinimumCurrent))
            {
                dest = _convMinCurrent.ParseHandler(src);
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.LeakageCurrentThreshold))
            {
                dest = _convLeakage.ParseHandler(src);
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Gives display text for the enum columns and for minimum current. A null enum value shows
        /// its default: ToRight, SourceCurrent, ABC or AN, _3Load, or A. Where a column does not
        /// apply to the row, it returns false with src unchanged, so the raw value is shown.
        /// </summary>
        private static bool TryFormat(ConfigCTInterimVer2 config, string propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.CurrentDirection))
            {
                dest = (src as CurrentDirection? ?? CurrentDirection.ToRight).ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.TddSource))
            {
                dest = (src as TddSource? ?? TddSource.SourceCurrent).ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.PhaseOrder))
            {
                if (config == null) { dest = src; return false; }

                var product = config.SubunitType.GetProductType();
                switch (product)
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        dest = (src as PhaseOrderCT3P? ?? PhaseOrderCT3P.ABC).ToString();
                        return true;

                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        dest = (src as PhaseOrderCT1P? ?? PhaseOrderCT1P.AN).ToString();
                        return true;
                }
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.Mode))
            {
                if (config == null) { dest = src; return false; }

                var product = config.SubunitType.GetProductType();
                switch (product)
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        dest = (src as ModeCT3P? ?? ModeCT3P._3Load).ToDisplayString();
                        return true;
                }
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.Phase1))
            {
                // Phase has text only in the modes that use it, every mode but _3Load, and that
                // text also depends on the mode.
                if (config == null) { dest = src; return false; }

                var product = config.SubunitType.GetProductType();
                switch (product)
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        var tempMode = config.Mode ?? ModeCT3P._3Load;

                        switch (tempMode)
                        {
                            case ModeCT3P._1P2F:
                            case ModeCT3P._2Load:
                            case ModeCT3P._1LoadLN:
                            case ModeCT3P._1LoadLL:
                                dest = (src as PhaseCT3P? ?? PhaseCT3P.A).ToDisplayString(config.Mode ?? ModeCT3P._3Load);
                                return true;
                        }
                        break;
                }
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.Phase2))
            {
                // Phase 2nd has text only in _1P2F.
                if (config == null) { dest = src; return false; }

                var product = config.SubunitType.GetProductType();
                switch (product)
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        var tempMode = config.Mode ?? ModeCT3P._3Load;

                        switch (tempMode)
                        {
                            case ModeCT3P._1P2F:
                                dest = (src as PhaseCT3P? ?? PhaseCT3P.A).ToDisplayString(config.Mode ?? ModeCT3P._3Load);
                                return true;
                        }
                        break;
                }
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.MinimumCurrent))
            {
                dest = _convMinCurrent.FormatHandler(src);
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.ZctImpedance))
            {
                // ZCT has text only when a value is present; null falls through unchanged.
                if (src is ZctImpedanceCT)
                {
                    dest = ((ZctImpedanceCT)src).ToDisplayString();
                    return true;
                }
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Range shown in the tooltip by dvSource_CellEnter, under the same conditions as TryParse;
        /// null means no tooltip. CT ratio has a range only for CT3P or CT1P2F rated 5 A.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigCTInterimVer2 config, string propName)
        {
            if (propName == BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.CTRatio))
            {
                var rCurrent = config.SubunitType.GetRatedCurrent();

                var product = config.SubunitType.GetProductType();
                if ((product == ManagedSubunitType.CT3P || product == ManagedSubunitType.CT1P2F) && rCurrent == 5)
                {
                    return _convCtRatio;
                }
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.RatingCurrent))
            {
                // Same Maximum update as in TryParse, so the tooltip shows the range that parsing
                // will accept for this row.
                _convRating.Maximum = (ushort)config.SubunitType.GetRatedCurrent();
                return _convRating;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.TddNominalCurrent))
            {
                _convTddNominal.Maximum = (ushort)config.SubunitType.GetRatedCurrent();
                return _convTddNominal;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.MinimumCurrent))
            {
                return _convMinCurrent;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigCTInterimVer2>(f => f.LeakageCurrentThreshold))
            {
                return _convLeakage;
            }

            return null;
        }
    }
}
