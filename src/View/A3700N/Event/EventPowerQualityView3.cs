/*
 * Shows the power quality events of one device in a grid and draws three charts for the selected
 * event: a PQ curve, an RMS trend and a waveform. AssignMany picks the address and clears the
 * cache. RefreshMany runs from timUpdate or the Refresh button and fetches summaries through
 * GetLambda, which adds new events to the front of _lastEvents and loads the curve setup once. Its
 * callback, FillSpread, adds rows for events not yet in the grid. Selecting a row starts timChart,
 * whose tick calls RefreshChart; that method draws from the event's cache or first fetches its RMS
 * and waveform block. _syncObject guards the cache, and the filter menus reapply their filter when
 * they close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.Util;
using _ConstantsEvent = LanvoNix.View.A2500.Event._ConstantsEvent;

namespace LanvoNix.View.A3700N.Event
{
    [ToolboxItem(false)]
    public sealed partial class EventPowerQualityView3 : UserControl, IPollableAlias, IReporteeAlias
    {
        /// <summary>
        /// Duration in seconds (the durations elsewhere are milliseconds divided by 1000). It gets
        /// a silver border strip and the first custom label on the logarithmic X axis of the PQ
        /// curve.
        /// </summary>
        const double SINGULARITY_DURATION = 0.02;
        const double MINIMUM_DURATION = 0.01; // 10ms
        /// <summary>
        /// Start of the shaded band on the PQ curve X axis. The band ends at
        /// MAXIMUM_DURATION_UPPER.
        /// </summary>
        const double MAXIMUM_DURATION_LOWER = 100.0;
        /// <summary>
        /// Cap for plotted event durations. A 200000 ms event becomes 200 s and is drawn at 120 s,
        /// inside the 144 s axis.
        /// </summary>
        const double MAXIMUM_DURATION_MIDDLE = 120.0;
        /// <summary>
        /// X axis maximum of the PQ curve. Any curve point after the first with a zero or negative
        /// delay is also placed here.
        /// </summary>
        const double MAXIMUM_DURATION_UPPER = 144.0;
        /// <summary>
        /// Y axis maximum of the PQ curve when the setup has only an under-voltage list.
        /// </summary>
        const double MAXIMUM_PERCENT_UNDER = 100.0;
        /// <summary>
        /// Y axis maximum used when the setup also has an over-voltage list.
        /// </summary>
        const double MAXIMUM_PERCENT_OVER = 250.0;
        /// <summary>
        /// Tag that marks the red crosshair strip lines. DrawSplitLine uses it to find, move or
        /// remove them without touching the other strips.
        /// </summary>
        const string CrossHair = "CrossHair";

        /// <summary>
        /// Half-slot shift for the RMS X axis. Points sit at whole x values, and the axis runs from
        /// -0.5 to total-0.5: 36 points use x 0..35 on an axis from -0.5 to 35.5.
        /// </summary>
        const double OffsetRms = 0.5;
        /// <summary>
        /// Format for the grid's date cells and the chart titles. RenewControl rewrites the dates
        /// with the same format, so the two must stay equal.
        /// </summary>
        const string FormatDateTime = "yyyy-MM-dd HH:mm:ss .fff";
        #region -- Declarations --
        /// <summary>
        /// Static, but the constructor replaces it each time. FillSpread uses it to order results
        /// by address.
        /// </summary>
        private static ComparerIPAddress _comparer;
        /// <summary>
        /// Guards the event cache and curve setup. RefreshMany only tries to enter it, so a refresh
        /// is skipped, not queued, while AssignMany, RefreshChart or a close holds it.
        /// </summary>
        readonly object _syncObject = new object();
        /// <summary>
        /// A new source is made for each request. RefreshMany cancels the previous one,
        /// OnHandleDestroyed cancels the current one, and Dispose in the designer file disposes it.
        /// </summary>
        CancellationTokenSource _cts;
        /// <summary>
        /// The single raw-data popup. It is reused while not disposed and refilled by FillDataInner
        /// and FillDataInvalid.
        /// </summary>
        FormPopupBoxMini _detailRms;

        /// <summary>
        /// Cached events for the current address, in the order GetLambda builds them. Fetched
        /// batches go in front, and the first element's EventIndex is the starting point of the
        /// next fetch.
        /// </summary>
        private List<StuffEvent> _lastEvents = new List<StuffEvent>();
        /// <summary>
        /// Null means not loaded yet. GetLambda fills it once per address and AssignMany resets it.
        /// FillPQCurve looks entries up by CurveType.
        /// </summary>
        private List<StuffPQCurveSetup> _pqCurveSetup = null;
        /// <summary>
        /// Keys each grid row by its event source, both for the mmEvent scroll strip and for the
        /// colour swatches in the source filter.
        /// </summary>
        private BizVScroll<EventSource?> _bizVScroll;

        /// <summary>
        /// Number shown in the status line. Both refresh callbacks increment it.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// The one device address this view polls. AssignMany compares against it to skip repeated
        /// assignment.
        /// </summary>
        private string _ipSelected = null;
        private bool _isUserDisposable;

        private ContextMenu<FilterCommon> _cmFilterPhaseRms;
        private ContextMenu<FilterCommon> _cmFilterPhaseWave;
        private ContextMenu<FilterCommon> _cmFilterEventSource;
        private ContextMenu<FilterCommon> _cmFilterEventType;
        private ContextMenu<FilterCommon> _cmFilterEventState;
        private ContextMenu<FilterCommon> _cmOptionRms;
        private ContextMenu<FilterCommon> _cmOptionWave;

        /// <summary>
        /// Set by RenewControl when power quality events are cleared. The next GetLambda then
        /// starts a fresh list, and FillSpread clears the grid and resets the flag.
        /// </summary>
        private bool _needToRefresh = false;
        /// <summary>
        /// Event and date title captured on selection. The timChart tick reads them later through
        /// RefreshChart. FillDataInvalid resets both.
        /// </summary>
        private StuffEvent _selectedEvent = null;
        private string _selectedTitle = null;
        #endregion
        #region -- Properties --
        /// <summary>
        /// Selects the polling handler and the shared data. RenewControl ignores notices for any
        /// other alias.
        /// </summary>
        public DaldadexType Alias { get; set; }
        /// <summary>
        /// Also shows or hides the close button, so a view that can be closed by the user has a
        /// visible exit.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                this.ubClose.Visible = value;
            }
        }
        #endregion
        #region -- Constructors --
        /// <summary>
        /// InitializeVScroll must run here and not later, because OnLoad asks _bizVScroll for the
        /// source colours. The PQ curve panel starts collapsed and only FillPQCurve expands it.
        /// Polling starts in step with the checkbox, which is checked in the designer, so auto
        /// polling is on and the manual Refresh panel is disabled.
        /// </summary>
        public EventPowerQualityView3()
        {
            InitializeComponent();

            InitializeVScroll(dvEvent, mmEvent);

            InitializeChartRms(this.chtRms);
            // A null title hides the chart title until an event is drawn.
            UpdateChartTitle(this.chtRms, null);
            // Widens the zoom scroll bars on all three axes so they are easier to hit once a zoom
            // is active.
            this.chtRms.ChartAreas[0].AxisX.ScrollBar.Size = 16;
            this.chtRms.ChartAreas[0].AxisY.ScrollBar.Size = 16;
            this.chtRms.ChartAreas[0].AxisY2.ScrollBar.Size = 16;

            InitializeChartWave(this.chtWave);
            UpdateChartTitle(this.chtWave, null);
            this.chtWave.ChartAreas[0].AxisX.ScrollBar.Size = 16;
            this.chtWave.ChartAreas[0].AxisY.ScrollBar.Size = 16;
            this.chtWave.ChartAreas[0].AxisY2.ScrollBar.Size = 16;

            InitializePQCurve(this.chtCurve);
            // Stays collapsed until a PQ curve event is selected.
            this.scSub.Panel1Collapsed = true;

            // Detail columns use a smaller font and top-left alignment because their text is
            // multi-line. The supplementary column is tinted and keeps that tint when selected.
            var coFont = new Font(Font.FontFamily, 8);
            var coColor = Color.FromArgb(55, 82, 110);
            _ExtensionsView.InitializeSpreadTopCenter(this.dvEvent);
            this.colDetail.DefaultCellStyle.Font = coFont;
            this.colDetail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            this.colDetail.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colDetail2.DefaultCellStyle.Font = coFont;
            this.colDetail2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            this.colDetail2.DefaultCellStyle.ForeColor = coColor;
            this.colDetail2.DefaultCellStyle.SelectionForeColor = coColor;
            this.colDetail2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colDetail2.HeaderCell.Style.ForeColor = coColor;

            _comparer = new ComparerIPAddress();
            _MyMethods.SetResizerWE(this.usRight, this, 50, 0);

            // Auto polling and the manual Refresh panel are mutually exclusive.
            // CbAutoRefresh_CheckedChanged repeats this rule.
            this.timUpdate.Enabled = this.cbAutoRefresh.Checked;
            this.pAuto.Enabled = !this.cbAutoRefresh.Checked;
        }
        /// <summary>
        /// Builds the filter and option menus here and not in the constructor. The phase lists come
        /// from the LegendText of enabled series, which InitializeChartRms and InitializeChartWave
        /// set to the series names ("V A" .. "I C").
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Filter for Rms
            List<string> listRmsPhase = this.chtRms.Series.Where(f => f.Enabled).Select(f => f.LegendText).ToList();
            List<string> listWavePhase = this.chtWave.Series.Where(f => f.Enabled).Select(f => f.LegendText).ToList();

            // Filter for Event
            var listEventSource = Enum.GetValues(typeof(EventSource)).OfType<EventSource>().Where(f => f.IsPowerQualityEvent()).Select(f => new { Value = f, Name = f.ToDisplayString() }).ToList();
            // FillSpread and FilterSpread compare these words with EventType.ToString(), so they
            // must match the enum names exactly.
            List<string> listEventType = new List<string>() { "Over", "Under", "Open", "Closed", "Etc" };
            List<string> listEventState = Enum.GetValues(typeof(EventState)).OfType<EventState>().Select(f => f.ToString()).ToList();

            // [Filter for Rms context menu] ----------------------------------------
            _cmFilterPhaseRms = new ContextMenu<FilterCommon>();
            _cmFilterPhaseRms.InnerControl.Width = 90;
            _cmFilterPhaseRms.InnerControl.InitializeControls(1, listRmsPhase, null);
            // Recolours the button as soon as the selection changes. The filter itself is applied
            // only when the menu closes.
            _cmFilterPhaseRms.InnerControl.OnFilterChanged += (ss, ee) => { UpdateFilterButton(this.ubFilterRms, ee.IsFiltered); };
            // Applying the filter on Closing means one chart update per menu visit, not one per
            // click.
            _cmFilterPhaseRms.Closing += (ss, ee) =>
            {
                this.ubFilterRms.Checked = false;
                FilterChart(this.chtRms, _cmFilterPhaseRms);
            };
            _cmFilterPhaseRms.Opening += (ss, ee) =>
            {
                this.ubFilterRms.Checked = true;
            };

            // [Filter for Wave context menu] ----------------------------------------
            _cmFilterPhaseWave = new ContextMenu<FilterCommon>();
            _cmFilterPhaseWave.InnerControl.Width = 90;
            _cmFilterPhaseWave.InnerControl.InitializeControls(1, listWavePhase, null);
            _cmFilterPhaseWave.InnerControl.OnFilterChanged += (ss, ee) => { UpdateFilterButton(this.ubFilterWave, ee.IsFiltered); };
            _cmFilterPhaseWave.Closing += (ss, ee) =>
            {
                this.ubFilterWave.Checked = false;
                FilterChart(this.chtWave, _cmFilterPhaseWave);
            };
            _cmFilterPhaseWave.Opening += (ss, ee) =>
            {
                this.ubFilterWave.Checked = true;
            };

            // [Filter for Event context menu -----------------------------------------
            _cmFilterEventSource = new ContextMenu<FilterCommon>();
            _cmFilterEventSource.InnerControl.Width = 200;
            _cmFilterEventSource.InnerControl.InitializeControls(1, listEventSource.Select(f=>f.Name).ToList(), null);
            _cmFilterEventSource.InnerControl.OnFilterChanged += (ss, ee) => { UpdateFilterButton(this.ubFilterSource, ee.IsFiltered); };
            _cmFilterEventSource.Closing += (ss, ee) =>
            {
                this.ubFilterSource.Checked = false;
                FilterSpread();
            };
            _cmFilterEventSource.Opening += (ss, ee) =>
            {
                this.ubFilterSource.Checked = true;
            };
            // Gives each source entry the same colour swatch the scroll strip uses. Entries
            // without a control or a colour keep the default painting.
            foreach(var f in listEventSource)
            {
                var uc = _cmFilterEventSource.InnerControl.GetControlFrom(f.Name);
                if (uc == null) continue;

                var cc = this._bizVScroll.GetColor(f.Value);
                if (cc.HasValue == false) continue;

                uc.PaintCustom = (ss, ee) => _ConstantsEvent.PaintLegend(ss, ee, cc.Value);
            }


            _cmFilterEventType = new ContextMenu<FilterCommon>();
            _cmFilterEventType.InnerControl.Width = 90;
            _cmFilterEventType.InnerControl.InitializeControls(1, listEventType, null);
            _cmFilterEventType.InnerControl.OnFilterChanged += (ss, ee) => { UpdateFilterButton(this.ubFilterType, ee.IsFiltered); };
            _cmFilterEventType.Closing += (ss, ee) =>
            {
                this.ubFilterType.Checked = false;
                FilterSpread();
            };
            _cmFilterEventType.Opening += (ss, ee) =>
            {
                this.ubFilterType.Checked = true;
            };
            _cmFilterEventState = new ContextMenu<FilterCommon>();
            _cmFilterEventState.InnerControl.Width = 90;
            _cmFilterEventState.InnerControl.InitializeControls(1, listEventState, null);
            _cmFilterEventState.InnerControl.OnFilterChanged += (ss, ee) => { UpdateFilterButton(this.ubFilterState, ee.IsFiltered); };
            _cmFilterEventState.Closing += (ss, ee) =>
            {
                this.ubFilterState.Checked = false;
                FilterSpread();
            };
            _cmFilterEventState.Opening += (ss, ee) =>
            {
                this.ubFilterState.Checked = true;
            };

            // The RMS chart offers markers and both zooms. The waveform chart offers only zooms,
            // because InitializeChartWave sets no markers.
            var iOptionRms = new UserChartOption[]
            {
                UserChartOption.ShowMarker ,UserChartOption.ZoomX, UserChartOption.ZoomY,
            };
            var listOptionRms = iOptionRms.Select(f => f.ToDisplayString()).ToList();
            _cmOptionRms = new ContextMenu<FilterCommon>();
            _cmOptionRms.InnerControl.ShowDefaultButton(false);
            _cmOptionRms.InnerControl.Width = 140;
            // One click closes the menu, so the option is applied right away through Closing.
            _cmOptionRms.InnerControl.CloseOnClick = true;
            _cmOptionRms.InnerControl.InitializeControls(1, listOptionRms, null);
            _cmOptionRms.Closing += (ss, ee) =>
            {
                this.ubOptionRms.Checked = false;
                ApplyOptionRms();
            };
            _cmOptionRms.Opening += (ss, ee) =>
            {
                this.ubOptionRms.Checked = true;
            };

            var iOptionWave = new UserChartOption[]
            {
                UserChartOption.ZoomX, UserChartOption.ZoomY,
            };
            var listOptionWave = iOptionWave.Select(f => f.ToDisplayString()).ToList();
            _cmOptionWave = new ContextMenu<FilterCommon>();
            _cmOptionWave.InnerControl.ShowDefaultButton(false);
            _cmOptionWave.InnerControl.Width = 140;
            _cmOptionWave.InnerControl.CloseOnClick = true;
            _cmOptionWave.InnerControl.InitializeControls(1, listOptionWave, null);
            _cmOptionWave.Closing += (ss, ee) =>
            {
                this.ubOptionWave.Checked = false;
                ApplyOptionWave();
            };
            _cmOptionWave.Opening += (ss, ee) =>
            {
                this.ubOptionWave.Checked = true;
            };

            // Matches the supplementary column to the checkbox before the first display. The
            // designer leaves the column hidden.
            this.colDetail2.Visible = this.cbSupplementary.Checked;
            base.OnLoad(e);
        }
        /// <summary>
        /// Stops polling, cancels any request in progress and closes the raw-data popup when the
        /// window handle goes away.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            timUpdate.Enabled = false;
            if (_cts != null && !_cts.IsCancellationRequested) _cts.Cancel();
            if (_detailRms != null && !_detailRms.IsDisposed) _detailRms.Dispose();
            base.OnHandleDestroyed(e);
        }
        #endregion
        #region -- IReporteeAlias --
        /// <summary>
        /// Returns false and changes nothing when the address is unchanged. Otherwise it clears the
        /// cache and curve setup under the lock, so a fetch for the old address cannot mix into the
        /// new one, then empties the grid. A null address shows as empty text.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipSelected == singleAddress) return false;

            lock (_syncObject)
            {
                if (_lastEvents == null)
                    _lastEvents = new List<StuffEvent>();
                else
                    _lastEvents.Clear();
                _pqCurveSetup = null;
            }
            this.dvEvent.Rows.Clear();
            _ipSelected = singleAddress;

            this.usCurrIPAddr.Text = singleAddress ?? string.Empty;
            this.usSelectedIndex.Text = string.Empty;
            return true;
        }
        /// <summary>
        /// This view only reads data, so there is nothing to apply.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // NOTHING TO DO
        }
        /// <summary>
        /// Skips the call when another thread holds _syncObject, instead of blocking the UI. The
        /// callback writes the status line, fills the grid and restores the Refresh button and the
        /// spinner.
        /// </summary>
        public void RefreshMany()
        {
            if (Monitor.TryEnter(_syncObject) == false)
                return;
            try
            {
                // Cancels the previous request before replacing its token source.
                if (_cts != null) _cts.Cancel();
                _cts = new CancellationTokenSource();

                var ipAddrRqst = new List<string>() { _ipSelected };

                // RunSynchronously runs this on the calling thread, so the button and spinner
                // change before the request starts.
                new Task(() =>
                {
                    this.ubReset.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias, 0).Refresh(ipAddrRqst,
                    GetLambda,
                    _cts.Token, (ts, data) =>
                    {
                        // Produces a line such as "Refresh | #12 | 14:03:05 | 231 ms", where the
                        // last part is the request's elapsed time.
                        this.usBottom.Text = $@"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        AResult.Try(System.Windows.Forms.Application.DoEvents, false);
                        AResult.Try(() => FillSpread(data), true);

                        this.ubReset.Enabled = true;
                        this.userLoading.Visible = false;
                    });
            }
            finally
            {
                Monitor.Exit(_syncObject);
            }
        }
        /// <summary>
        /// Reacts only to notices for this alias and the current address, and only when the shared
        /// data is the A3700N type.
        /// </summary>
        public void RenewControl(DaldadexType alias, List<string> ipAddresses, SharedCategory cate)
        {
            var ip = _ipSelected;
            if (Alias != alias) return;
            if (ipAddresses.Contains(ip) == false) return;
            var data = SharedAlias.GetData(Alias, ip) as SharedDataA3700N;
            if (data == null) return;
            switch(cate)
            {
                case SharedCategory.MainTimeOffset:
                    // Rebuilds the displayed local time from the UTC value kept in the cell Tag.
                    // For example, an offset of 540 minutes turns 00:00 UTC into 09:00.
                    foreach (var f in this.dvEvent.Rows.OfType<DataGridViewRow>())
                    {
                        // Skips rows that have no stored UTC value.
                        if (f.Cells[colDate.Index].Tag is DateTime == false)
                            continue;

                        var dt = (DateTime)f.Cells[colDate.Index].Tag;
                        // With no converter the offset is 0 and UTC is shown unchanged.
                        var timeOffset = data.TimeConverter == null ? 0 : data.TimeConverter.GetTimeOffset(dt);
                        f.Cells[colDate.Index].Value = dt.AddMinutes(timeOffset).ToString(FormatDateTime);
                    }
                    // The selected row's new date is also pushed into the RMS and waveform titles.
                    if (this.dvEvent.SelectedRows.Count == 1)
                    {
                        var dgvr = this.dvEvent.SelectedRows[0];
                        UpdateChartTitle(this.chtRms, dgvr.Cells[colDate.Index].Value as string);
                        UpdateChartTitle(this.chtWave, dgvr.Cells[colDate.Index].Value as string);
                    }
                    break;
                case SharedCategory.EventClearPowerQuality:
                    // Only sets a flag here. GetLambda and FillSpread act on it during the next
                    // refresh.
                    this._needToRefresh = true;
                    break;
            }
        }
        /// <summary>
        /// Incremental fetch run by the handler for each address. For example, if the cache starts
        /// with index 120, index 120 is passed as the start, up to 256 summaries are read from it,
        /// and any that come back are put in front of the cache. The method returns the whole
        /// cache, not just the new batch.
        /// </summary>
        private List<StuffEvent> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            // After an event clear, the old cache is dropped so the list is read again from the
            // start.
            if (_lastEvents == null || _needToRefresh) _lastEvents = new List<StuffEvent>();

            ushort? eventIndex = null;
            if (_lastEvents.Count > 0)
                eventIndex = _lastEvents[0].EventIndex;

            var ev = new TamperedModbus(this.Alias, d);
            var events = ev.GetListEventSummaryPQ(eventIndex, token, 256);
            if (events != null && events.Count > 0)
                _lastEvents.InsertRange(0, events);
            // The three curve setups are read once per address. FillPQCurve finds them by
            // CurveType, so their order here does not matter.
            if (_pqCurveSetup == null) _pqCurveSetup = new List<StuffPQCurveSetup>()
            {
                ev.GetPQCurveData(PQCurveType.IEC_61000_Class3),
                ev.GetPQCurveData(PQCurveType.ITIC),
                ev.GetPQCurveData(PQCurveType.SEMI_F47)
            };
            return _lastEvents;
        }
        /// <summary>
        /// Reads the RMS and waveform block of one power quality event by its index. It returns
        /// null once the cache has been dropped.
        /// </summary>
        private StuffTrendWhole GetRmsWave(ModbusTcpClient d, CancellationToken token, ushort index)
        {
            if (_lastEvents == null) return null;

            var ev = new TamperedModbus(this.Alias, d);
            return ev.GetEventRmsWave(EventCategory.PowerQuality, index, token);
        }
        #endregion
        #region -- Public Access Level Methods --
        /// <summary>
        /// Three cases: no selection clears everything, a cached block draws at once, and otherwise
        /// the block is fetched and then drawn. data and title are copied first, so the callback
        /// draws the event that was selected when the request started.
        /// </summary>
        private void RefreshChart()
        {
            var data = this._selectedEvent;
            var title = this._selectedTitle;

            if (data == null)
                FillDataInvalid();
            else if (data.HasCache)
                FillDataInner(data, title);
            else
            {
                var ipAddrRqst = new List<string>() { _ipSelected };

                lock (_syncObject)
                {
                    // prepare new request.
                    _cts = new CancellationTokenSource();

                    new Task(() =>
                    {
                        this.ubReset.Enabled = false;
                        this.userLoading.Visible = true;
                    }).RunSynchronously();

                    WatchableHandler.From(Alias, 0).Refresh<StuffTrendWhole>(ipAddrRqst,
                        d => GetRmsWave(d, _cts.Token, data.EventIndex), (ts, list) =>
                        {
                            this.usBottom.Text = $@"Refresh Chart | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                            AResult.Try(System.Windows.Forms.Application.DoEvents, false);
                            AResult.Try(() =>
                            {
                                // Only one address is requested, so only the first result counts.
                                // With no result the event is drawn as it stands.
                                var item = list.ElementAtOrDefault(0);
                                if (item != null)
                                    data.SetRmsWave(item);
                                FillDataInner(data, title);
                            }, true);

                            this.ubReset.Enabled = true;
                            this.userLoading.Visible = false;
                        });
                }
            }
        }
        /// <summary>
        /// The RMS and waveform axes are scaled after their points are added, because AdjustChart
        /// measures those points. The phase filters are rebuilt last because the fill changes
        /// legend texts (V AB vs V A) and legend visibility.
        /// </summary>
        private void FillDataInner(StuffEvent data, string title)
        {
            if (data == null) return;

            FillPQCurve(this.chtCurve, data);
            UpdateChartTitle(this.chtCurve, data.EventSource.ToDisplayString());

            FillChartRms(this.chtRms, data);
            AdjustChart(this.chtRms, true);
            UpdateChartTitle(this.chtRms, title);

            FillChartWave(this.chtWave, data);
            AdjustChart(this.chtWave, false);
            UpdateChartTitle(this.chtWave, title);

            if (_detailRms != null && !_detailRms.IsDisposed)
                _detailRms.RunIf<PanelViewRaw>(f => f.Fill(data));

            this.usSelectedIndex.Text = data.EventIndex.ToString();

            UpdateChartFilter(this.chtRms, _cmFilterPhaseRms);
            UpdateChartFilter(this.chtWave, _cmFilterPhaseWave);
        }
        /// <summary>
        /// Clears the selection state and draws every chart in its empty state by passing null
        /// through the same fill steps.
        /// </summary>
        private void FillDataInvalid()
        {
            this._selectedEvent = null;
            this._selectedTitle = string.Empty;

            FillPQCurve(this.chtCurve, null);
            UpdateChartTitle(this.chtCurve, null);

            FillChartRms(this.chtRms, null);
            AdjustChart(this.chtRms, true);
            UpdateChartTitle(this.chtRms, null);

            FillChartWave(this.chtWave, null);
            AdjustChart(this.chtWave, false);
            UpdateChartTitle(this.chtWave, null);

            if (_detailRms != null && !_detailRms.IsDisposed)
                _detailRms.RunIf<PanelViewRaw>(f => f.Fill(null));
            this.usSelectedIndex.Text = string.Empty;

            UpdateChartFilter(this.chtRms, _cmFilterPhaseRms);
            UpdateChartFilter(this.chtWave, _cmFilterPhaseWave);
        }

        /// <summary>
        /// Reads the filters once, then builds rows in parallel only for events that are not
        /// already row tags in the grid. The index from Select is used to restore the source order
        /// that AsParallel does not keep. New rows go to the top of the grid.
        /// </summary>
        private void FillSpread(List<Wrapper<List<StuffEvent>>> data)
        {
            // current filter condition
            var filterEventSource = _cmFilterEventSource.InnerControl.SelectedItems;
            var filterEventType = _cmFilterEventType.InnerControl.SelectedItems;
            var filterEventState = _cmFilterEventState.InnerControl.SelectedItems;

            // After an event clear the grid is emptied, so every event returned by GetLambda
            // becomes a new row.
            if (this._needToRefresh)
            {
                this._needToRefresh = false;
                this.dvEvent.Rows.Clear();
            }
            var exists = dvEvent.Rows.OfType<DataGridViewRow>().Select(f => f.Tag).OfType<StuffEvent>().ToList();
            foreach (var f0 in data.OrderBy(f => f.IPAddress, _comparer))
            {
                var ip = f0.IPAddress;
                if (f0.Data == null) continue;
                var shared = SharedAlias.GetData(Alias, ip) as SharedDataA3700N;

                // Up to 16 threads build the rows. Each row gets its visibility here, so no
                // separate filter pass is needed.
                var rows = f0.Data.Except(exists).AsParallel().WithDegreeOfParallelism(16).Where(f => f != null).Select((item, index) =>
                {
                    var row = new DataGridViewRow();
                    row.CreateCells(dvEvent);

                    // With no shared data or no converter the offset is 0 and UTC is shown.
                    var timeOffset = shared?.TimeConverter?.GetTimeOffset(item.EventUtc) ?? 0;
                    var dateLocal = item.EventUtc.AddMinutes(timeOffset).ToString(FormatDateTime);

                    // The description lines are joined with new lines. The grid sizes rows to all
                    // cells, so rows grow to fit.
                    var coDetail = string.Join(Environment.NewLine, item.GetDesc());
                    var coDetail2 = string.Join(Environment.NewLine, item.GetSupple());

                    var values = new object[]
                    {
                        item.EventIndex,
                        item.EventSource.ToDisplayString(),
                        item.EventType,
                        item.EventState,
                        dateLocal,
                        coDetail,
                        coDetail2,
                    };

                    row.Tag = item;
                    row.SetValues(values);
                    row.Resizable = DataGridViewTriState.False;

                    // The UTC value is kept in the cell so RenewControl can recompute the local
                    // time when the offset changes.
                    row.Cells[colDate.Index].Tag = item.EventUtc;

                    // for optimizing, apply filter ahead of add row.
                    bool coEventSource = filterEventSource == null || filterEventSource.Any() == false || filterEventSource.Contains(item.EventSource.ToDisplayString());
                    // An empty or null selection lets every row pass. Otherwise the match is
                    // exact: display string for the source, ToString for type and state.
                    bool coEventType = filterEventType == null || filterEventType.Any() == false || filterEventType.Contains(item.EventType.ToString());
                    bool coEventState = filterEventState == null || filterEventState.Any() == false || filterEventState.Contains(item.EventState.ToString());
                    row.Visible = coEventSource && coEventType && coEventState;

                    return new { Row = row, Index = index };
                })
                .OrderBy(f => f.Index)
                .Select(f => f.Row)
                .ToArray();
                if (rows.Length == 0) continue;

                // Selection and the topmost visible row are read before the insert. Disabling the
                // grid makes DvManaged_SelectionChanged return early while rows are added.
                var cc = this.dvEvent.SelectedRows.Count;
                var firstDisplayedRow = this.dvEvent.Rows.OfType<DataGridViewRow>().FirstOrDefault(f => f.Visible);
                this.dvEvent.Enabled = false;
                this.dvEvent.Rows.InsertRange(0, rows);

                // [중요] 재정렬에 따른 First에 대한 UI 업데이트 반영.
                if (cc <= 0)
                {
                    // With nothing selected before the insert, any selection the insert causes is
                    // cleared so no chart load starts.
                    this.dvEvent.ClearSelection();
                    this.dvEvent.PerformLayout();
                }
                else if (firstDisplayedRow != null)
                {
                    // When a row was selected, the view scrolls back to the row that was
                    // topmost-visible before the insert.
                    this.dvEvent.FirstDisplayedCell = firstDisplayedRow.Cells[0];
                    this.dvEvent.PerformLayout();
                }
                this.dvEvent.Enabled = true;
            }

        }
        /// <summary>
        /// Reapplies the three filters to existing rows by hiding them. No rows are removed or
        /// rebuilt.
        /// </summary>
        private void FilterSpread()
        {
            // current filter condition
            var filterEventSource = _cmFilterEventSource.InnerControl.SelectedItems;
            var filterEventType = _cmFilterEventType.InnerControl.SelectedItems;
            var filterEventState = _cmFilterEventState.InnerControl.SelectedItems;

            var rows = this.dvEvent.Rows.OfType<DataGridViewRow>().ToList();
            foreach (var row in rows)
            {
                var item = row.Tag as StuffEvent;
                if (item == null) continue;

                bool coEventSource = filterEventSource == null || filterEventSource.Any() == false || filterEventSource.Contains(item.EventSource.ToDisplayString());
                bool coEventType = filterEventType == null || filterEventType.Any() == false || filterEventType.Contains(item.EventType.ToString());
                bool coEventState = filterEventState == null || filterEventState.Any() == false || filterEventState.Contains(item.EventState.ToString());
                row.Visible = coEventSource && coEventType && coEventState;
            }
        }

        /// <summary>
        /// Sets up the RMS chart before any data arrives. Labels start at -0.5 + 0.5 = 0 and repeat
        /// every 4 (0, 4, 8, ...). Series colours cycle through the palette by index, and the
        /// marker borders are a darker shade of the same colour.
        /// </summary>
        private static void InitializeChartRms(Chart cht)
        {
            cht.Legends[0].CellColumns.Clear();

            foreach (ChartArea ca in cht.ChartAreas)
            {
                ca.AxisX.Minimum = -OffsetRms;
                ca.AxisX.Maximum = 35.5;
                ca.AxisX.LineColor = Color.Gray;
                ca.AxisX.MajorTickMark.Interval = 1;
                ca.AxisX.MajorTickMark.Size = 0.5f;
                ca.AxisX.MajorTickMark.LineColor = Color.Gray;

                ca.AxisX.MajorGrid.Interval = 1;
                ca.AxisX.MajorGrid.LineColor = Color.Silver;

                ca.AxisX.MinorGrid.Enabled = false;

                ca.AxisX.LabelStyle.IntervalOffset = OffsetRms * 1;
                ca.AxisX.LabelStyle.Interval = 4;
                ca.AxisX.LabelStyle.IsStaggered = false;
                ca.AxisX.LabelAutoFitMaxFontSize = 8;

                ca.AxisX.StripLines.Clear();

                ca.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
                ca.AxisY.LineColor = Color.Gray;
                ca.AxisY.LabelAutoFitMaxFontSize = 8;
                ca.AxisY.LabelAutoFitMinFontSize = 8;
                ca.AxisY.MajorTickMark.Size = 0.5f;
                ca.AxisY.MajorTickMark.LineColor = Color.Gray;

                ca.AxisY.MajorGrid.LineColor = Color.Silver;

                ca.AxisY.MinorGrid.Enabled = false;
                ca.AxisY.MinorGrid.LineColor = Color.Gainsboro;

                // AxisY2:Current
                ca.AxisY2.IntervalAutoMode = IntervalAutoMode.FixedCount;
                ca.AxisY2.LineColor = Color.Gray;
                ca.AxisY2.LabelAutoFitMaxFontSize = 8;
                ca.AxisY2.LabelAutoFitMinFontSize = 8;
                ca.AxisY2.MajorTickMark.Size = 0.5f;
                ca.AxisY2.MajorTickMark.LineColor = Color.Gray;

                ca.AxisY2.MajorGrid.LineColor = Color.Silver;

                ca.AxisY2.MinorGrid.Enabled = false;
                ca.AxisY2.MinorGrid.LineColor = Color.Gainsboro;

                // Zoom selection snaps to 2-unit steps offset by 1.5.
                ca.CursorX.Interval = 2;
                ca.CursorX.IntervalOffset = OffsetRms * 3;
                ca.CursorX.IsUserSelectionEnabled = true;

                ca.CursorY.Interval = 1;
                ca.CursorY.IsUserSelectionEnabled = true;
            }
            for (int i = 0; i < cht.Series.Count; ++i)
            {
                var color = _ConstantsEvent.ColorListAll[i % _ConstantsEvent.ColorListAll.Length];

                var coSeries = cht.Series[i];
                coSeries.BorderWidth = 2;
                coSeries.Color = color;
                coSeries.LegendText = coSeries.Name;

                coSeries.MarkerStyle = MarkerStyle.Circle;
                coSeries.MarkerBorderWidth = 1;
                coSeries.MarkerSize = 5;
                coSeries.MarkerBorderColor = color.Darken(40);
                coSeries.MarkerColor = color;
            }
        }
        /// <summary>
        /// Sets up the waveform chart. The X axis counts in units of 128 samples (FillChartWave
        /// divides the sample count by 128), so 0..36 fits 36 blocks. Unlike the RMS chart, no
        /// markers are set.
        /// </summary>
        private static void InitializeChartWave(Chart cht)
        {
            cht.Legends[0].CellColumns.Clear();

            foreach (ChartArea ca in cht.ChartAreas)
            {
                ca.AxisX.Minimum = 0;
                ca.AxisX.Maximum = 36;
                ca.AxisX.LineColor = Color.Gray;
                ca.AxisX.MajorTickMark.Interval = 1; // 1 Cycle
                ca.AxisX.MajorTickMark.Size = 0.5f;
                ca.AxisX.MajorTickMark.LineColor = Color.Gray;

                ca.AxisX.MajorGrid.Interval = 1; // 1 Cycle
                ca.AxisX.MajorGrid.LineColor = Color.Silver;

                ca.AxisX.MinorGrid.Enabled = false;

                ca.AxisX.LabelStyle.IntervalOffset = 0;
                ca.AxisX.LabelStyle.Interval = 4;
                ca.AxisX.LabelStyle.IsStaggered = false;
                ca.AxisX.LabelStyle.Format = "{0:F0}";
                ca.AxisX.LabelAutoFitMaxFontSize = 8;

                ca.AxisX.StripLines.Clear();

                ca.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
                ca.AxisY.LineColor = Color.Gray;
                ca.AxisY.LabelAutoFitMaxFontSize = 8;
                ca.AxisY.LabelAutoFitMinFontSize = 8;
                ca.AxisY.MajorTickMark.Size = 0.5f;
                ca.AxisY.MajorTickMark.LineColor = Color.Gray;

                ca.AxisY.MajorGrid.LineColor = Color.Silver;

                ca.AxisY.MinorGrid.Enabled = false;
                ca.AxisY.MinorGrid.LineColor = Color.Gainsboro;

                // AxisY2:Current
                ca.AxisY2.IntervalAutoMode = IntervalAutoMode.FixedCount;
                ca.AxisY2.LineColor = Color.Gray;
                ca.AxisY2.LabelAutoFitMaxFontSize = 8;
                ca.AxisY2.LabelAutoFitMinFontSize = 8;
                ca.AxisY2.MajorTickMark.Size = 0.5f;
                ca.AxisY2.MajorTickMark.LineColor = Color.Gray;

                ca.AxisY2.MajorGrid.LineColor = Color.Silver;

                ca.AxisY2.MinorGrid.Enabled = false;
                ca.AxisY2.MinorGrid.LineColor = Color.Gainsboro;

                ca.CursorX.Interval = 2;
                ca.CursorX.IntervalOffset = 2;
                ca.CursorX.IsUserSelectionEnabled = true;

                ca.CursorY.Interval = 1;
                ca.CursorY.IsUserSelectionEnabled = true;
            }
            for (int i = 0; i < cht.Series.Count; ++i)
            {
                var color = _ConstantsEvent.ColorListAll[i % _ConstantsEvent.ColorListAll.Length];

                var coSeries = cht.Series[i];
                coSeries.BorderWidth = 2;
                coSeries.Color = color;
                coSeries.LegendText = coSeries.Name;
            }
        }

        /// <summary>
        /// Resets zoom, strips and points, and keeps the event in cht.Tag for the raw-data popup.
        /// Drawing needs at least three voltage and three current blocks; otherwise the chart stays
        /// empty with every legend entry shown.
        /// </summary>
        private static void FillChartRms(Chart cht, StuffEvent data)
        {
            cht.Tag = data;
            cht.ChartAreas[0].AxisX.ScaleView.ZoomReset();
            cht.ChartAreas[0].AxisY.ScaleView.ZoomReset();
            cht.ChartAreas[0].AxisY2.ScaleView.ZoomReset();
            cht.ChartAreas[0].AxisX.StripLines.Clear();

            foreach (var s in cht.Series)
                s.Points.Clear();

            if (data == null || data.RmsValidity == false || data.Rms == null || data.Rms.VoltageRms == null || data.Rms.VoltageRms.Count < 3 || data.Rms.CurrentRms == null || data.Rms.CurrentRms.Count < 3)
            {
                foreach (var s in cht.Series)
                    s.IsVisibleInLegend = true;
                return;
            }

            // The axis ends half a slot past the last point. Blocks with ValidCount 10, 16 and 10
            // give 36 points at x 0..35 and an axis maximum of 35.5.
            cht.ChartAreas[0].AxisX.Maximum = data.Rms.VoltageRms.Sum(f => f.ValidCount) - OffsetRms;

            if (data.Rms.VoltageRms.Any(f => f.Validity == true))
            {
                // The wiring is read from block [1] only. 3P3W wiring switches the labels to
                // line-to-line names.
                var is3P3W = data.Rms.VoltageRms[1].Wiring == EventWiring.Wiring3P3W;
                cht.Series[0].LegendText = is3P3W ? "V AB" : "V A";
                cht.Series[1].LegendText = is3P3W ? "V BC" : "V B";
                cht.Series[2].LegendText = is3P3W ? "V CA" : "V C";
                cht.Series[0].IsVisibleInLegend = true;
                cht.Series[1].IsVisibleInLegend = true;
                cht.Series[2].IsVisibleInLegend = true;

                var iCent = 0;
                foreach (var vi in data.Rms.VoltageRms)
                {
                    for (int j = 0; j < vi.ValidCount; j++)
                    {
                        if (vi.Validity == true)
                        {
                            cht.Series[0].Points.Add(new DataPoint(iCent, vi.PhaseA[j]) { IsEmpty = (vi.Validity == false) });
                            cht.Series[1].Points.Add(new DataPoint(iCent, vi.PhaseB[j]) { IsEmpty = (vi.Validity == false) });
                            cht.Series[2].Points.Add(new DataPoint(iCent, vi.PhaseC[j]) { IsEmpty = (vi.Validity == false) });
                        }
                        // The counter advances for invalid blocks too, so later blocks keep their
                        // x positions.
                        iCent++;
                    }
                }

                // Shades the second block. With counts 10 and 16 it starts at 9.5 and is 16 wide,
                // ending at 25.5.
                var strip = new StripLine()
                {
                    BackColor = Color.FromArgb(235, 240, 247),
                    TextAlignment = StringAlignment.Center,
                    TextLineAlignment = StringAlignment.Far,
                    TextOrientation = TextOrientation.Horizontal,
                    IntervalOffset = data.Rms.VoltageRms[0].ValidCount - OffsetRms,
                    StripWidth = data.Rms.VoltageRms[1].ValidCount
                };
                cht.ChartAreas[0].AxisX.StripLines.Add(strip);
            }
            else
            {
                // With no valid voltage, the series are hidden from the legend but re-enabled, so
                // no earlier phase filter is left on them.
                cht.Series[0].IsVisibleInLegend = false;
                cht.Series[1].IsVisibleInLegend = false;
                cht.Series[2].IsVisibleInLegend = false;
                cht.Series[0].Enabled = true;
                cht.Series[1].Enabled = true;
                cht.Series[2].Enabled = true;
            }

            if (data.Rms.CurrentRms.Any(f => f.Validity == true))
            {
                cht.Series[3].IsVisibleInLegend = true;
                cht.Series[4].IsVisibleInLegend = true;
                cht.Series[5].IsVisibleInLegend = true;

                // Current uses its own counter from 0, so current points line up with the voltage
                // points.
                var iCent = 0;
                foreach (var vi in data.Rms.CurrentRms)
                {
                    for (int j = 0; j < vi.ValidCount; j++)
                    {
                        if (vi.Validity == true)
                        {
                            cht.Series[3].Points.Add(new DataPoint(iCent, vi.PhaseA[j]) { IsEmpty = (vi.Validity == false) });
                            cht.Series[4].Points.Add(new DataPoint(iCent, vi.PhaseB[j]) { IsEmpty = (vi.Validity == false) });
                            cht.Series[5].Points.Add(new DataPoint(iCent, vi.PhaseC[j]) { IsEmpty = (vi.Validity == false) });
                        }
                        iCent++;
                    }
                }
            }
            else
            {
                cht.Series[3].IsVisibleInLegend = false;
                cht.Series[4].IsVisibleInLegend = false;
                cht.Series[5].IsVisibleInLegend = false;
                cht.Series[3].Enabled = true;
                cht.Series[4].Enabled = true;
                cht.Series[5].Enabled = true;
            }
        }
        /// <summary>
        /// Resets the chart as FillChartRms does. X positions are sample counts divided by 128: 36
        /// blocks of 128 samples give an axis maximum of 36. Validity is decided per block, and
        /// invalid blocks are plotted as empty points.
        /// </summary>
        private static void FillChartWave(Chart cht, StuffEvent data)
        {
            cht.Tag = data;
            cht.ChartAreas[0].AxisX.ScaleView.ZoomReset();
            cht.ChartAreas[0].AxisY.ScaleView.ZoomReset();
            cht.ChartAreas[0].AxisY2.ScaleView.ZoomReset();
            cht.ChartAreas[0].AxisX.StripLines.Clear();

            foreach (var s in cht.Series)
                s.Points.Clear();

            if (data == null || data.WaveValidity == false || data.Waveform == null)
            {
                foreach (var s in cht.Series)
                    s.IsVisibleInLegend = true;
                return;
            }

            cht.ChartAreas[0].AxisX.Maximum = data.Waveform.VList.Sum(f => f.Length) / 128.0;

            if (data.Waveform.VList.Any(f => f.Validity == true))
            {
                // The wiring is read from the RMS block [1]. Without Rms or a second voltage
                // block, the line-to-neutral labels are used.
                var is3P3W = data.Rms?.VoltageRms != null && data.Rms.VoltageRms.Count > 1 && data.Rms.VoltageRms[1].Wiring == EventWiring.Wiring3P3W;
                cht.Series[0].LegendText = is3P3W ? "V AB" : "V A";
                cht.Series[1].LegendText = is3P3W ? "V BC" : "V B";
                cht.Series[2].LegendText = is3P3W ? "V CA" : "V C";
                cht.Series[0].IsVisibleInLegend = true;
                cht.Series[1].IsVisibleInLegend = true;
                cht.Series[2].IsVisibleInLegend = true;

                var lstStripInvalid = new List<StripLine>();
                var iCent = 0;
                var lost = 0;
                foreach (var vi in data.Waveform.VList)
                {
                    // If any phase scale factor of a block is NaN, the whole block is plotted at
                    // 0.
                    var coReady = vi.ScaleFactorA.IsNaN() || vi.ScaleFactorB.IsNaN() || vi.ScaleFactorC.IsNaN();

                    for (int j = 0; j < vi.Length; j++)
                    {
                        var x1 = iCent / 128.0;
                        var y1 = coReady ? 0.0f : vi.ScaleFactorA * vi.PhaseA[j];
                        var y2 = coReady ? 0.0f : vi.ScaleFactorB * vi.PhaseB[j];
                        var y3 = coReady ? 0.0f : vi.ScaleFactorC * vi.PhaseC[j];
                        cht.Series[0].Points.Add(new DataPoint(x1, y1) { IsEmpty = (vi.Validity == false) });
                        cht.Series[1].Points.Add(new DataPoint(x1, y2) { IsEmpty = (vi.Validity == false) });
                        cht.Series[2].Points.Add(new DataPoint(x1, y3) { IsEmpty = (vi.Validity == false) });
                        iCent++;
                    }
                    if (vi.Validity == false)
                    {
                        // The grey strip for an invalid block sits at the block's position,
                        // counted in blocks. It lines up with the sample x values when every block
                        // holds 128 samples.
                        var stripInvalid = new StripLine()
                        {
                            BackColor = Color.FromArgb(217, 217, 217),
                            TextAlignment = StringAlignment.Center,
                            TextLineAlignment = StringAlignment.Far,
                            TextOrientation = TextOrientation.Horizontal,
                            IntervalOffset = (lost * 128) / 128.0,
                            StripWidth = 128.0 / 128 * 1
                        };
                        lstStripInvalid.Add(stripInvalid);
                    }
                    lost++;
                }

                // The shaded frame strip starts at the first OnFrame block and is as wide as the
                // number of OnFrame blocks. For example, OnFrame blocks 12..15 shade 12..16. With
                // none, FindIndex returns -1 and the width is 0.
                var cycle = data.Waveform.VList.FindIndex(f => f.OnFrame) * 128 / 128.0;
                var count = data.Waveform.VList.Count(f => f.OnFrame) * 128 / 128.0;

                var strip = new StripLine()
                {
                    BackColor = Color.FromArgb(235, 240, 247),
                    TextAlignment = StringAlignment.Center,
                    TextLineAlignment = StringAlignment.Far,
                    TextOrientation = TextOrientation.Horizontal,
                    IntervalOffset = cycle,
                    StripWidth = count
                };
                cht.ChartAreas[0].AxisX.StripLines.Add(strip);

                foreach (var si in lstStripInvalid)
                    cht.ChartAreas[0].AxisX.StripLines.Add(si);
            }
            else
            {
                cht.Series[0].IsVisibleInLegend = false;
                cht.Series[1].IsVisibleInLegend = false;
                cht.Series[2].IsVisibleInLegend = false;
                cht.Series[0].Enabled = true;
                cht.Series[1].Enabled = true;
                cht.Series[2].Enabled = true;
            }

            if (data.Waveform.IList.Any(f => f.Validity == true))
            {
                cht.Series[3].IsVisibleInLegend = true;
                cht.Series[4].IsVisibleInLegend = true;
                cht.Series[5].IsVisibleInLegend = true;

                // Current samples use their own counter from 0 and get no invalid-block strips.
                var iCent = 0;
                foreach (var vi in data.Waveform.IList)
                {
                    var coready = vi.ScaleFactorA.IsNaN() || vi.ScaleFactorB.IsNaN() || vi.ScaleFactorC.IsNaN();

                    for (int j = 0; j < vi.Length; j++)
                    {
                        var x = iCent / 128.0;
                        var y1 = coready ? 0.0f : vi.ScaleFactorA * vi.PhaseA[j];
                        var y2 = coready ? 0.0f : vi.ScaleFactorB * vi.PhaseB[j];
                        var y3 = coready ? 0.0f : vi.ScaleFactorC * vi.PhaseC[j];
                        cht.Series[3].Points.Add(new DataPoint(x, y1) { IsEmpty = (vi.Validity == false) });
                        cht.Series[4].Points.Add(new DataPoint(x, y2) { IsEmpty = (vi.Validity == false) });
                        cht.Series[5].Points.Add(new DataPoint(x, y3) { IsEmpty = (vi.Validity == false) });
                        iCent++;
                    }
                }
            }
            else
            {
                cht.Series[3].IsVisibleInLegend = false;
                cht.Series[4].IsVisibleInLegend = false;
                cht.Series[5].IsVisibleInLegend = false;
                cht.Series[3].Enabled = true;
                cht.Series[4].Enabled = true;
                cht.Series[5].Enabled = true;
            }
        }

        /// <summary>
        /// A series is shown only if its legend text is checked. This relies on UpdateChartFilter
        /// building the menu items from the same legend texts.
        /// </summary>
        private static void FilterChart(Chart cht, ContextMenu<FilterCommon> cm)
        {
            foreach (var s in cht.Series)
                s.Enabled = cm.InnerControl.SelectedItems.Contains(s.LegendText);
        }
        /// <summary>
        /// Scales both Y axes to four steps and the X axis to ten steps from the largest absolute
        /// point values. OrderBy on "too small" puts large-enough scales first, and ThenBy picks
        /// the smallest of them. For example, with candidates 50 and 100 and a peak of 230, 50*4 =
        /// 200 is too small, so 100 is used and the axis spans 0..400. If no candidate is large
        /// enough, the smallest is used.
        /// </summary>
        private static void AdjustChart(Chart cht, bool isRms)
        {
            var props1 = cht.Series.Where(f => f.YAxisType == AxisType.Primary).SelectMany(f => f.Points).SelectMany(f => f.YValues).Select(f => f > 0 ? f : -f).ToList();
            var props2 = cht.Series.Where(f => f.YAxisType == AxisType.Secondary).SelectMany(f => f.Points).SelectMany(f => f.YValues).Select(f => f > 0 ? f : -f).ToList();
            var props3 = cht.Series.SelectMany(f => f.Points).Select(f => f.XValue).ToList();

            double vMax = props1.Count <= 0 ? 0 : props1.Max(f => f > 0 ? f : -f);
            double iMax = props2.Count <= 0 ? 0 : props2.Max(f => f > 0 ? f : -f);
            // Without points, the X scale is chosen as if the maximum were 100.
            double tMax = props3.Count <= 0 ? 100 : props3.Max();

            double nv = _ConstantsEvent.Scales.OrderBy(f => f * 4 < vMax).ThenBy(f => f).FirstOrDefault();
            double ni = _ConstantsEvent.Scales.OrderBy(f => f * 4 < iMax).ThenBy(f => f).FirstOrDefault();
            double nt = _ConstantsEvent.Scales.OrderBy(f => f * 10 < tMax).ThenBy(f => f).FirstOrDefault();
            double nY = _ConstantsEvent.Scales.OrderBy(f => f * 40 < vMax).ThenBy(f => f).FirstOrDefault();

            var coArea = cht.ChartAreas[0];
            coArea.AxisY.Maximum = 4 * nv;
            // RMS values are magnitudes, so the axis starts at 0. The waveform axis is symmetric
            // around 0.
            coArea.AxisY.Minimum = isRms ? 0 : -4 * nv;
            coArea.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
            coArea.AxisY.Interval = nv;
            coArea.AxisY.LabelStyle.Interval = nv / 2;
            coArea.AxisY.MinorGrid.Interval = nv / 2;
            coArea.AxisY.MinorGrid.Enabled = true;

            coArea.AxisY2.Maximum = 4 * ni;
            coArea.AxisY2.Minimum = isRms ? 0 : -4 * ni;
            coArea.AxisY2.IntervalAutoMode = IntervalAutoMode.FixedCount;
            coArea.AxisY2.Interval = ni;
            coArea.AxisY2.LabelStyle.Interval = ni / 2;
            coArea.AxisY2.MinorGrid.Interval = ni / 2;
            coArea.AxisY2.MinorGrid.Enabled = true;

            coArea.AxisX.MajorTickMark.Interval = nt;
            coArea.AxisX.MinorTickMark.Interval = nt / 5;
            coArea.AxisX.LabelStyle.Interval = nt;

            // The Y cursor step uses a finer scale, chosen for forty steps across the peak.
            coArea.CursorY.Interval = nY;
            coArea.AxisY.ScaleView.SmallScrollMinSize = nY / 2;
        }
        /// <summary>
        /// A blank or null title hides the chart's first title instead of showing empty text.
        /// </summary>
        private static void UpdateChartTitle(Chart cht, string title)
        {
            if (cht.Titles.Count <= 0) return;
            if (string.IsNullOrWhiteSpace(title))
                cht.Titles[0].Visible = false;
            else
            {
                cht.Titles[0].Visible = true;
                cht.Titles[0].Text = title;
            }
        }
        /// <summary>
        /// Menu items are the series shown in the legend, and the checked ones are those also
        /// enabled. When no series is in the legend, every series is listed, and the checked list
        /// is null if none are enabled.
        /// </summary>
        private static void UpdateChartFilter(Chart cht, ContextMenu<FilterCommon> cm)
        {
            var filter1 = cht.Series.Where(f => f.IsVisibleInLegend).Select(f => f.LegendText).ToList();
            var filter2 = cht.Series.Where(f => f.IsVisibleInLegend && f.Enabled).Select(f => f.LegendText).ToList();
            if (filter1.Count <= 0)
            {
                filter1 = cht.Series.Select(f => f.LegendText).ToList();
                if (filter2.Count <= 0) filter2 = null;
            }
            cm.InnerControl.InitializeControls(1, filter1, filter2);
        }

        /// <summary>
        /// Applies the RMS option menu. Markers are changed only on series that differ. Turning a
        /// zoom off also resets any zoom in place, and Y2 is reset with Y because the two are kept
        /// in proportion.
        /// </summary>
        private void ApplyOptionRms()
        {
            var filter = this._cmOptionRms.InnerControl.SelectedItems;
            var isMarker = UserChartOption.ShowMarker.ToDisplayString();
            var isZoomX = UserChartOption.ZoomX.ToDisplayString();
            var isZoomY = UserChartOption.ZoomY.ToDisplayString();

            var style = filter.Contains(isMarker) ? MarkerStyle.Circle : MarkerStyle.None;
            foreach (var ss in this.chtRms.Series)
                if (ss.MarkerStyle != style)
                    ss.MarkerStyle = style;

            if (!this.chtRms.ChartAreas.Any()) return;

            var coArea = this.chtRms.ChartAreas[0];
            var zoomX = filter.Contains(isZoomX);
            var zoomY = filter.Contains(isZoomY);
            coArea.CursorX.IsUserSelectionEnabled = zoomX;
            if (!zoomX)
            {
                coArea.AxisX.ScaleView.ZoomReset();
            }
            coArea.CursorY.IsUserSelectionEnabled = zoomY;
            if (!zoomY)
            {
                coArea.AxisY.ScaleView.ZoomReset();
                coArea.AxisY2.ScaleView.ZoomReset();
            }
        }
        /// <summary>
        /// Same as ApplyOptionRms without markers.
        /// </summary>
        private void ApplyOptionWave()
        {
            var filter = this._cmOptionWave.InnerControl.SelectedItems;
            var isZoomX = UserChartOption.ZoomX.ToDisplayString();
            var isZoomY = UserChartOption.ZoomY.ToDisplayString();
            if (!this.chtWave.ChartAreas.Any()) return;

            var coArea = this.chtWave.ChartAreas[0];
            var zoomX = filter.Contains(isZoomX);
            var zoomY = filter.Contains(isZoomY);
            coArea.CursorX.IsUserSelectionEnabled = zoomX;
            if (!zoomX)
            {
                coArea.AxisX.ScaleView.ZoomReset();
            }
            coArea.CursorY.IsUserSelectionEnabled = zoomY;
            if (!zoomY)
            {
                coArea.AxisY.ScaleView.ZoomReset();
                coArea.AxisY2.ScaleView.ZoomReset();
            }
        }

        /// <summary>
        /// Sets up a logarithmic duration axis from 0.01 to 144 s. Strip offsets and widths are
        /// given as log10 values. Each custom label spans one decade on each side of its value; 0.1
        /// covers -2..0. One point at (0.01, 0) is placed in every series.
        /// </summary>
        private void InitializePQCurve(Chart cht)
        {
            cht.Legends[0].CellColumns.Clear();

            var listY = new double[] { SINGULARITY_DURATION, 0.1, 1.0, 10.0, 100.0 };
            foreach (var coArea in cht.ChartAreas)
            {
                coArea.AxisX.IsLogarithmic = true;
                coArea.AxisX.LabelAutoFitMaxFontSize = 8;
                coArea.AxisX.LabelStyle.Interval = 1;
                coArea.AxisX.LabelStyle.IsStaggered = false;
                coArea.AxisX.LineColor = Color.DimGray;
                coArea.AxisX.Minimum = MINIMUM_DURATION;
                coArea.AxisX.MajorGrid.LineColor = Color.Silver;
                coArea.AxisX.MajorTickMark.LineColor = Color.White;
                coArea.AxisX.MajorTickMark.Size = 0.5f;
                coArea.AxisX.Maximum = MAXIMUM_DURATION_UPPER;
                coArea.AxisX.MinorGrid.Enabled = true;
                coArea.AxisX.MinorGrid.Interval = 1;
                coArea.AxisX.MinorGrid.LineColor = Color.Gainsboro;
                coArea.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
                coArea.AxisX.StripLines.Clear();
                coArea.AxisX.StripLines.Add(new StripLine() { BorderColor = Color.Silver, IntervalOffset = Math.Log10(SINGULARITY_DURATION) });
                coArea.AxisX.StripLines.Add(new StripLine() { BorderColor = Color.Transparent, BackColor = Color.FromArgb(64, Color.Silver), IntervalOffset = Math.Log10(MAXIMUM_DURATION_LOWER), StripWidth = Math.Log10(MAXIMUM_DURATION_UPPER) - Math.Log10(MAXIMUM_DURATION_LOWER) });
                foreach (var fi in listY)
                {
                    var d = Math.Log10(fi);
                    coArea.AxisX.CustomLabels.Add(d - 1, d + 1, fi.ToString());
                }
                coArea.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
                coArea.AxisY.LabelAutoFitMaxFontSize = 8;
                coArea.AxisY.LineColor = Color.DimGray;
                coArea.AxisY.Minimum = 0;
                coArea.AxisY.MajorGrid.LineColor = Color.Silver;
                coArea.AxisY.MajorTickMark.LineColor = Color.White;
                coArea.AxisY.MajorTickMark.Size = 0.5f;
                coArea.AxisY.Maximum = MAXIMUM_PERCENT_UNDER;
                coArea.AxisY.MinorGrid.Interval = 10;
                coArea.AxisY.MinorGrid.Enabled = true;
                coArea.AxisY.MinorGrid.LineColor = Color.Gainsboro;
                coArea.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
                coArea.CursorX.IsUserSelectionEnabled = false;
                coArea.CursorY.IsUserSelectionEnabled = false;
            }
            foreach (var coSeries in cht.Series)
                coSeries.Points.AddXY(MINIMUM_DURATION, 0);
        }
        /// <summary>
        /// Keys rows by the event source in their tag. The strip is shown only while the grid's
        /// vertical scroll bar is visible, is redrawn on each grid paint, and moves the grid when
        /// clicked. Wheel input gives focus back to the grid.
        /// </summary>
        private void InitializeVScroll(DataGridView dv, UserVScroll mm)
        {
            var lst = Enum.GetValues(typeof(EventSource)).OfType<EventSource?>().ToList();
            _bizVScroll = new BizVScroll<EventSource?>(lst)
            {
                MakeKey = (row) => (row.Tag as StuffEvent)?.EventSource,
            };

            var scrollV = dv.Controls.OfType<VScrollBar>().FirstOrDefault();
            if (scrollV != null)
                scrollV.VisibleChanged += (ss, ee) => mm.Visible = scrollV.Visible;
            dv.Paint += (ss, ee) => _bizVScroll.UpdateFrom(mm, dv);
            mm.SelectionChanged += (ss, ee) => _bizVScroll.UpdateTo(mm, dv, ee.Index);
            mm.MouseWheel += (ss, ee) => dv.Focus();
        }
        /// <summary>
        /// Only the three PQ curve sources expand the curve panel; any other event collapses it and
        /// returns. The points are all cached events of the same source in End state, and the
        /// crosshair marks the selected event, or is removed when that event is not a PQ curve end.
        /// </summary>
        private void FillPQCurve(Chart cht, StuffEvent target)
        {
            PQCurveType? eventType = null;
            EventSource? eventSource = null;

            if (target != null)
            {
                eventSource = target.EventSource;
                switch (target.EventSource)
                {
                    case EventSource.PQCurveF47: eventType = PQCurveType.SEMI_F47; break;
                    case EventSource.PQCurveItic: eventType = PQCurveType.ITIC; break;
                    case EventSource.PQCurveIec: eventType = PQCurveType.IEC_61000_Class3; break;
                    default: break;
                }
            }

            this.scSub.Panel1Collapsed = !eventType.HasValue;
            if (!eventType.HasValue || !eventSource.HasValue) return;

            var setup = this._pqCurveSetup.FirstOrDefault(f => f.CurveType == eventType.Value);
            var events = this._lastEvents.Where(f => f.EventSource == eventSource.Value).Where(f => f.EventState == EventState.End).ToList();
            FillPQCurveLine(cht, setup);
            FillPQCurvePoint(cht, events);
            DrawSplitLine(cht, target as StuffEventPQCurveEnd);
        }
        /// <summary>
        /// Series 0 is the under-voltage limit and series 1 the over-voltage limit. Each list is
        /// reversed before plotting. Threshold is divided by 10 and the delay by 1000 (ms to s):
        /// Threshold 700 with DelayTime 500 becomes the point (0.5 s, 70%). Only the under-voltage
        /// line starts at (0.01, 0).
        /// </summary>
        private void FillPQCurveLine(Chart cht, StuffPQCurveSetup setup)
        {
            cht.Series[0].Points.Clear();
            cht.Series[1].Points.Clear();

            cht.Series[0].Points.AddXY(MINIMUM_DURATION, 0);
            if (setup == null) return;

            if (setup.ListUnder != null && setup.ListUnder.Any())
            {
                var pqUnder = setup.ListUnder.Reverse().ToList();
                foreach (var p in pqUnder)
                {
                    var x = p.Threshold / 10.0;
                    var y = p.DelayTime / 1000.0;
                    // A zero or negative delay puts the first point at the left edge (0.01) and
                    // any later point at the right edge (144).
                    if (y <= 0) y = (p == pqUnder[0]) ? MINIMUM_DURATION : MAXIMUM_DURATION_UPPER;
                    // Here x holds the percent and y the seconds, and AddXY(y, x) puts the
                    // duration on the X axis.
                    cht.Series[0].Points.AddXY(y, x);
                }
            }
            if (setup.ListOver != null && setup.ListOver.Any())
            {
                // Over-voltage limits go above 100%, so the Y axis is widened to 250%.
                cht.ChartAreas[0].AxisY.Maximum = MAXIMUM_PERCENT_OVER;
                var pqOver = setup.ListOver.Reverse().ToList();
                foreach (var p in pqOver)
                {
                    var x = p.Threshold / 10.0;
                    var y = p.DelayTime / 1000.0;
                    if (y <= 0) y = (p == pqOver[0]) ? MINIMUM_DURATION : MAXIMUM_DURATION_UPPER;
                    cht.Series[1].Points.AddXY(y, x);
                }
            }
            else
            {
                cht.ChartAreas[0].AxisY.Maximum = MAXIMUM_PERCENT_UNDER;
            }
        }
        /// <summary>
        /// The first PQ curve end event in list order goes to the larger "Latest" marker and the
        /// rest to "Previous". Each point's Tag keeps its event.
        /// </summary>
        private void FillPQCurvePoint(Chart cht, List<StuffEvent> data)
        {
            cht.Series[2].Points.Clear();
            cht.Series[3].Points.Clear();

            if (data == null || data.Any() == false) return;

            var list = data.OfType<StuffEventPQCurveEnd>().ToList();
            var isLatest = true;
            foreach(var f in list)
            {
                var duration = f.Duration / 1000.0;
                if (duration > MAXIMUM_DURATION_MIDDLE)
                    duration = MAXIMUM_DURATION_MIDDLE;
                var percent = f.VoltageResidualPercent;

                if (isLatest)
                {
                    isLatest = false;
                    cht.Series[3].Points.Add(new DataPoint(duration, percent) { Tag = f });
                }
                else
                {
                    cht.Series[2].Points.Add(new DataPoint(duration, percent) { Tag = f });
                }
            }
        }
        /// <summary>
        /// A null argument removes both crosshair strips. Otherwise the tagged strips are moved, or
        /// added in red if missing. The X offset is log10 of the duration, capped at 120 s as in
        /// FillPQCurvePoint.
        /// </summary>
        private void DrawSplitLine(Chart cht, StuffEventPQCurveEnd setup)
        {
            var coArea = cht.ChartAreas[0];
            if (setup == null) // RemoveSplitLine
            {
                var sx = coArea.AxisX.StripLines.OfType<StripLine>().FirstOrDefault(f => object.Equals(f.Tag, CrossHair));
                if (sx != null)
                    coArea.AxisX.StripLines.Remove(sx);
                var sy = coArea.AxisY.StripLines.OfType<StripLine>().FirstOrDefault(f => object.Equals(f.Tag, CrossHair));
                if (sy != null)
                    coArea.AxisY.StripLines.Remove(sy);
                return;
            }

            var duration = setup.Duration / 1000.0;
            if (duration > MAXIMUM_DURATION_MIDDLE)
                duration = MAXIMUM_DURATION_MIDDLE;
            var coStripX = coArea.AxisX.StripLines.OfType<StripLine>().FirstOrDefault(f => object.Equals(f.Tag, CrossHair));
            if (coStripX != null)
                coStripX.IntervalOffset = Math.Log10(duration);
            else
                coArea.AxisX.StripLines.Add(new StripLine() { BorderColor = Color.Red, IntervalOffset = Math.Log10(duration), Tag = CrossHair });
            var coStripY = coArea.AxisY.StripLines.OfType<StripLine>().FirstOrDefault(f => object.Equals(f.Tag, CrossHair));
            if (coStripY != null)
                coStripY.IntervalOffset = setup.VoltageResidualPercent;
            else
                coArea.AxisY.StripLines.Add(new StripLine() { BorderColor = Color.Red, IntervalOffset = setup.VoltageResidualPercent, Tag = CrossHair });
        }

        /// <summary>
        /// Blue text marks a button whose menu has a filter applied.
        /// </summary>
        private static void UpdateFilterButton(UserButtonDrop ub, bool isFiltered)
        {
            ub.ForeColor = isFiltered ? Color.FromArgb(2, 101, 180) : SystemColors.WindowText;
        }
        #endregion
        #region -- Callbacks --
        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();
        /// <summary>
        /// Works only when hosted in a Panel. The lock keeps a refresh from starting during removal
        /// and disposal.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            if (!(this.Parent is Panel coPanel)) return;
            lock (_syncObject)
            {
                coPanel.Controls.Remove(this);
                base.Dispose();
            }
        }
        /// <summary>
        /// Opens the menu right-aligned under its button: x = button width - menu width, y = button
        /// height + 1.
        /// </summary>
        private void UbFilterSource_Click(object sender, EventArgs e)
        {
            var coDropDown = this.ubFilterSource;
            _cmFilterEventSource.Show(coDropDown, coDropDown.Width - _cmFilterEventSource.InnerControl.Width, coDropDown.Height + 1);
        }
        private void UbFilterType_Click(object sender, EventArgs e)
        {
            var coDropDown = this.ubFilterType;
            _cmFilterEventType.Show(coDropDown, coDropDown.Width - _cmFilterEventType.InnerControl.Width, coDropDown.Height + 1);
        }
        private void UbFilterState_Click(object sender, EventArgs e)
        {
            var coDropDown = this.ubFilterState;
            _cmFilterEventState.Show(coDropDown, coDropDown.Width - _cmFilterEventState.InnerControl.Width, coDropDown.Height + 1);
        }
        private void UbFilterRms_Click(object sender, EventArgs e)
        {
            var coDropDown = this.ubFilterRms;
            _cmFilterPhaseRms.Show(coDropDown, coDropDown.Width - _cmFilterPhaseRms.InnerControl.Width, coDropDown.Height + 1);
        }
        private void UbFilterWave_Click(object sender, EventArgs e)
        {
            var coDropDown = this.ubFilterWave;
            _cmFilterPhaseWave.Show(coDropDown, coDropDown.Width - _cmFilterPhaseWave.InnerControl.Width, coDropDown.Height + 1);
        }
        /// <summary>
        /// Creates the popup once and fills it from cht.Tag, the event last drawn in the RMS chart.
        /// The minimum size is the first size and the width is fixed, so only the height can grow.
        /// It opens right-aligned under the button, and the button's checked state follows the
        /// popup being shown or closed.
        /// </summary>
        private void UbDetailRms_Click(object sender, EventArgs e)
        {
            if (_detailRms == null || _detailRms.IsDisposed)
            {
                var ctl = new PanelViewRaw();
                ctl.Fill(this.chtRms.Tag as StuffEvent);

                _detailRms = new FormPopupBoxMini(true)
                {
                    Ctrl = ctl,
                };
                _detailRms.MinimumSize = _detailRms.Size;
                _detailRms.MaximumSize = new Size(_detailRms.Width, 65535);

                _detailRms.Shown += (ss, ee) =>
                {
                    this.ubDetailRms.Checked = true;
                };

                _detailRms.FormClosing += (ss, ee) =>
                {
                    this.ubDetailRms.Checked = false;
                };

                int x = this.ubDetailRms.Width - _detailRms.Width;
                int y = this.ubDetailRms.Height + 1;
                _detailRms.StartPosition = FormStartPosition.Manual;
                _detailRms.Location = this.ubDetailRms.PointToScreen(new Point(x, y));
                _detailRms.Show(this);
            }
            else
            {
                _detailRms.Focus();
            }
        }
        /// <summary>
        /// Ignores changes while FillSpread has the grid disabled. No selection or several selected
        /// rows clear the charts. A single row is stored and the chart load is deferred to the
        /// timChart tick (800 ms in the designer).
        /// </summary>
        private void DvManaged_SelectionChanged(object sender, EventArgs e)
        {
            this.usSelectedIndex.Text = string.Empty;
            if (!dvEvent.Enabled)
                return;

            if (dvEvent.SelectedRows.Count != 1)
            {
                FillDataInvalid();
            }
            else
            {
                var row = this.dvEvent.SelectedRows[0];
                this._selectedEvent = row.Tag as StuffEvent;
                this._selectedTitle = row.Cells[this.colDate.Index].Value as string;
                this.usSelectedIndex.Text = this._selectedEvent.EventIndex.ToString();
                this.timChart.Start();
            }
        }
        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            this.timUpdate.Enabled = this.cbAutoRefresh.Checked;
            this.pAuto.Enabled = !this.cbAutoRefresh.Checked;
        }
        /// <summary>
        /// Stops polling once the control is disposed.
        /// </summary>
        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            if (this.IsDisposed)
            {
                this.timUpdate.Enabled = false;
                return;
            }
            RefreshMany();
        }
        /// <summary>
        /// Stopping the timer makes each selection trigger one load. The empty task's continuation
        /// is posted to the UI context, so RefreshChart runs on the UI thread after this handler
        /// returns.
        /// </summary>
        private void TimChart_Tick(object sender, EventArgs e)
        {
            this.timChart.Stop();
            if (_selectedEvent == null)
                return;

            // 디자인 이슈로 조회 중 표시 등에 응답받을 수 있도록 시간을 넉넉하게 준다.
            var scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            var task0 = new Task(() => { });
            var task1 = task0.ContinueWith((t) => RefreshChart(), scheduler);
            task0.Start();
        }
        private void CbSupplementary_CheckedChanged(object sender, EventArgs e)
        {
            this.colDetail2.Visible = this.cbSupplementary.Checked;
        }
        private void UsOptionRms_Click(object sender, EventArgs e)
        {
            var coDropDown = this.ubOptionRms;
            _cmOptionRms.Show(coDropDown, coDropDown.Width - _cmOptionRms.InnerControl.Width, coDropDown.Height + 1);
        }
        private void UsOptionWave_Click(object sender, EventArgs e)
        {
            var coDropDown = this.ubOptionWave;
            _cmOptionWave.Show(coDropDown, coDropDown.Width - _cmOptionWave.InnerControl.Width, coDropDown.Height + 1);
        }

        /// <summary>
        /// A zoom reset on one Y axis also resets the other, keeping the voltage and current axes
        /// in step.
        /// </summary>
        private void Cht_AxisScrollBarClicked(object sender, ScrollBarEventArgs e)
        {
            if (!(sender is Chart cht)) return;
            if (!cht.ChartAreas.Any()) return;
            var coArea = cht.ChartAreas[0];
            if (e.ButtonType != ScrollBarButtonType.ZoomReset) return;
            if (e.Axis == coArea.AxisY) coArea.AxisY2.ScaleView.ZoomReset();
            if (e.Axis == coArea.AxisY2) coArea.AxisY.ScaleView.ZoomReset();
        }
        /// <summary>
        /// Keeps Y and Y2 zooms in proportion. With Y max 400 and Y2 max 40 the ratio is 0.1, so
        /// zooming Y to 100..200 zooms Y2 to 10..20. A zero maximum gives an infinite or NaN ratio,
        /// and then nothing is mirrored.
        /// </summary>
        private void Cht_AxisViewChanging(object sender, ViewEventArgs e)
        {
            if (!(sender is Chart cht)) return;
            if (!cht.ChartAreas.Any()) return;
            var coArea = cht.ChartAreas[0];
            if (e.Axis == coArea.AxisY)
            {
                var ratio = 1.0 * coArea.AxisY2.Maximum / coArea.AxisY.Maximum;
                if (double.IsInfinity(ratio) || double.IsNaN(ratio)) return;
                cht.ChartAreas[0].AxisY2.ScaleView.Zoom(e.NewPosition * ratio, (e.NewPosition + e.NewSize) * ratio);
            }
            else if (e.Axis == coArea.AxisY2)
            {
                var ratio = 1.0 * coArea.AxisY.Maximum / coArea.AxisY2.Maximum;
                if (double.IsInfinity(ratio) || double.IsNaN(ratio)) return;
                cht.ChartAreas[0].AxisY.ScaleView.Zoom(e.NewPosition * ratio, (e.NewPosition + e.NewSize) * ratio);
            }
        }
        #endregion
    }
}
