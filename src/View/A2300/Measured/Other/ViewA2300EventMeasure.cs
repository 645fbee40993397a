/*
 * Polls one device address for its event list, shows the events in a grid and, when one event is
 * selected, loads and charts the measured trend around it. A timer tick or the Refresh button
 * calls RefreshMany, which runs GetLambda through WatchableExA2300.RefreshManually; the completion
 * callback passes the result to FillWapper, which inserts only events not yet in the grid, at the
 * top. Selecting a single cell calls RefreshChart, which reads the pre-event, event and post-event
 * segments in GetLambdaChart and then draws them with FillChart and AdjustChart. AssignMany must
 * run first, because it sets the address and resets the shared poll state (_lastIndex,
 * _lastEvents, _lastUserIndex and the grid). _cts is non-null only while a list refresh is
 * running. RenewControl redraws the local times when the device's time zone or summer-time data
 * changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;

using LanvoNix.Util;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Event;
using LanvoNix.Modbus.Shared;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Rms;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.Common;

namespace LanvoNix.View.A2300.Measured.Other
{
    [ToolboxItem(false)]
    public partial class ViewA2300EventMeasure : UserControl, IPollable, IReportee<SharedTypeA2300>
    {
        #region Members

        /// <summary>
        /// Format for the Date column, used both when FillWapper creates a row and when
        /// RenewControl rewrites the row's time.
        /// </summary>
        private const string FORMAT_DATE_TIME = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// Header for the Date column; the placeholder takes the device's time zone offset in
        /// minutes and is set in FillWapper and in RenewControl.
        /// </summary>
        private const string FORMAT_DATE_COL_HEADER = "Date\r\nOffset= {0} [min]";
        /// <summary>
        /// Column position whose cell Tag holds the UserIndexForEventMeasure. FillWapper writes it
        /// to Cells[0] and DvManaged_SelectionChanged reads it from Cells[USER_INDEX], so both
        /// places must change together.
        /// </summary>
        private const int USER_INDEX = 0;
        /// <summary>
        /// Chart titles; FillChart picks one by trend type, and ClearChart always sets the voltage
        /// one.
        /// </summary>
        private const string CHART_NAME_VRMS = "Voltage RMS Trend [1-Cycle]";
        private const string CHART_NAME_DCM = "DCM Trend [1-Cycle]";
        /// <summary>
        /// Series colours, chosen by series position modulo the array length; with the five series,
        /// each series gets its own entry, and series 0 and 3 are both black.
        /// </summary>
        private static readonly Color[] COLOR_LIST = new Color[] { Color.Black, Color.Red, Color.Blue, Color.Black, Color.Gray };

        /// <summary>
        /// Counter shown in the status line; it counts list refreshes and chart refreshes together.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Lock shared by RefreshMany, RefreshChart and UsClose_Click.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Holds at most the one address passed to AssignMany; it is empty until then, and
        /// RenewControl does nothing unless it has exactly one entry.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Last chart selection loaded, so that selecting another cell of the same event does not
        /// read the device again; it is cleared when a refresh starts or the selection becomes
        /// invalid, so the next selection reloads the chart.
        /// </summary>
        private UserIndexForEventMeasure _lastUserIndex = null;
        /// <summary>
        /// Device event index kept between polls and passed by ref to GetEventList; ushort.MaxValue
        /// is the starting and reset value.
        /// </summary>
        private ushort _lastIndex = ushort.MaxValue;
        /// <summary>
        /// All events read so far for the current address; each new batch is put in front, and the
        /// whole list is returned to the grid on every poll.
        /// </summary>
        private List<EventData> _lastEvents = new List<EventData>();
        private bool _isUserDisposable = false;
        /// <summary>
        /// Static, so all instances share it, and each constructor replaces it; FillWapper uses it
        /// to sort results by address.
        /// </summary>
        private static ComparerIPAddressWithPort _comparer;

        /// <summary>
        /// Normal row style; _styleDefaultInvalid greys out the chart column of rows that have no
        /// complete set of trend indices.
        /// </summary>
        private readonly DataGridViewCellStyle _styleDefault;
        private readonly DataGridViewCellStyle _styleDefaultInvalid;

        /// <summary>
        /// Non-null only while a list refresh is in progress; RefreshMany checks it to avoid
        /// starting a second refresh.
        /// </summary>
        private CancellationTokenSource _cts;

        /// <summary>
        /// Drop-down menus for the event-type filter, the series filter and the display options,
        /// all built in InitializeFilters.
        /// </summary>
        private ContextMenu<PopupFilterEventType> _cmFilterType;
        private ContextMenu<FilterCommon> _cmFilterPhase;
        private ContextMenu<FilterCommon> _cmOptionDisplay;
        /// <summary>
        /// Raw-data popup, created when first opened and recreated after it has been disposed;
        /// OnHandleDestroyed disposes it.
        /// </summary>
        private FormPopupBoxMini _detailRms;

        /// <summary>
        /// Setting this to true shows the close button, which removes the control from a parent
        /// Panel and disposes it.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                usClose.Visible = value;
            }
        }
        #endregion

        #region Ctor
        /// <summary>
        /// The steps run in order: InitializeChart styles the series created by the designer, the
        /// series tags are set next, and only then does InitializeFilters run, because it picks the
        /// series-filter entries by those tags.
        /// </summary>
        public ViewA2300EventMeasure()
        {
            // Inits :
            InitializeComponent();

            InitializeChart();


            // Modify Inits :
            chtTime.ChartAreas[0].AxisX.ScrollBar.Size = 16;
            // Both Y axes get the same scroll bar size as X, because AxisY and AxisY2 are zoomed
            // together by the chart event handlers.
            chtTime.ChartAreas[0].AxisY.ScrollBar.Size = 16;
            chtTime.ChartAreas[0].AxisY2.ScrollBar.Size = 16;

            chtTime.Series[0].Tag = EventTrendType.VoltageRms;
            chtTime.Series[1].Tag = EventTrendType.VoltageRms;
            chtTime.Series[2].Tag = EventTrendType.VoltageRms;
            chtTime.Series[3].Tag = EventTrendType.DcmTrend;
            chtTime.Series[4].Tag = EventTrendType.DcmTrend;


            // Must run after the tags above are set; otherwise the series filter would start with
            // no entries.
            InitializeFilters();

            // Selected rows get a light grey background instead of the system highlight colour.
            _styleDefault = new DataGridViewCellStyle()
            {
                ForeColor = SystemColors.WindowText, // WindowText
                BackColor = SystemColors.Window, // Window
                SelectionForeColor = SystemColors.WindowText,
                SelectionBackColor = Color.Gainsboro
            };
            // The invalid style uses grey text and backgrounds blended halfway between the normal
            // colours and grey.
            _styleDefaultInvalid = new DataGridViewCellStyle()
            {
                ForeColor = SystemColors.GrayText,
                BackColor = LanvoNix.Presentation.HSVColorEx.BlendWith(SystemColors.Window, Color.Gainsboro, 50),
                SelectionForeColor = SystemColors.GrayText,
                SelectionBackColor = LanvoNix.Presentation.HSVColorEx.BlendWith(Color.Gainsboro, Color.Silver, 50)
            };

            // Applies the shared grid defaults with centred cells, then sets the normal style as
            // the grid-wide default.
            _MyExtensions.InitializeForDefault(dvManaged, DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvManaged.DefaultCellStyle.ApplyStyle(_styleDefault);

            // The Details column uses a smaller font and is left-aligned, because its text can
            // hold several lines joined in FillWapper, and rows grow to fit through the designer's
            // AllCells row sizing.
            Font fontDetails = new Font(dvManaged.Font.FontFamily, 8f);
            colDetail.DefaultCellStyle.Font = fontDetails;
            colDetail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colDetail.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Main Inits :
            _comparer = new ComparerIPAddressWithPort();

            // Start :
            timUpdate.Enabled = cbAutoRefresh.Checked;
            // While auto-polling is on, the Refresh panel is disabled, so the timer (two-second
            // interval) is the only trigger; CbAutoRefresh_CheckedChanged keeps this pair in step.
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }
        #endregion

        #region Override
        /// <summary>
        /// When the handle goes away, the timer stops, a running refresh is cancelled and the popup
        /// is closed, so no callback or window outlives the control's handle.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            timUpdate.Enabled = false;

            if ((_cts != null) && (!_cts.IsCancellationRequested))
                _cts.Cancel();

            if ((_detailRms != null) && (!_detailRms.IsDisposed))
                _detailRms.Dispose();

            base.OnHandleDestroyed(e);
        }
        #endregion

        #region IPollable Members [Starter]

        /// <summary>
        /// Only singleAddress is used. Calling again with the same address returns false and
        /// changes nothing. A new address cancels any running refresh, resets the poll state and
        /// empties the grid, then returns true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            var list = new[] { singleAddress };

            // Comparing against the one-item list means a first call always differs, because
            // _lastIPAddress starts empty.
            if (list.SequenceEqual(_lastIPAddress))
                return false;

            // A cancelled refresh skips its completion, so its busy state is undone here and the
            // next refresh may start.
            if (_cts != null)
            {
                _cts.Cancel();
                _cts = null;
                usReset.Enabled = true;
                userLoading.Visible = false;
            }

            // Kept as a copy, so later changes to the local array do not affect the stored
            // address.
            _lastIPAddress = list.ToList();
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            // Clearing these makes the next GetLambda start from the reset index and an empty
            // event list for the new address.
            _lastUserIndex = null;
            _lastIndex = ushort.MaxValue;

            if (_lastEvents == null)
                _lastEvents = new List<EventData>();
            else
                _lastEvents.Clear();

            // The grid is cleared as well, because FillWapper only adds rows that are missing and
            // never removes old ones.
            dvManaged.Rows.Clear();

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        /// <summary>
        /// Starts one asynchronous event-list read for the current address. Each completion shows
        /// the timing in the status line, merges the result into the grid and releases the busy
        /// state.
        /// </summary>
        public void RefreshMany()
        {
            // A non-null _cts means a refresh is still running, so timer ticks and Refresh clicks
            // are ignored until the completion callback or a change of address clears it.
            if (_cts != null)
                return;

            // The lock serialises creating _cts and starting the read with RefreshChart and
            // UsClose_Click.
            lock (_syncObject)
            {
                _cts = new CancellationTokenSource();

                // RunSynchronously runs this on the calling thread before the read starts: it
                // disables Refresh, shows the spinner and forgets the loaded chart selection.
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                    _lastUserIndex = null;
                }).RunSynchronously();

                // Begin Refresh :
                WatchableExA2300.RefreshManually(_lastIPAddress, GetLambda, _cts.Token,
                    new Action<List<Wrapper<List<EventData>>>, TimeSpan>((data, ts) =>
                    {
                        // Each completion increments the shared counter, e.g. "Refresh | #3 | … |
                        // 120 ms" when the read took 120 ms.
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                        AResult.Try(() =>
                        {
                            // An empty result resets the same state as AssignMany, so the grid and
                            // the accumulated events start over on the next poll.
                            if (data.Count <= 0)
                            {
                                _lastUserIndex = null;
                                _lastIndex = ushort.MaxValue;
                                if (_lastEvents == null)
                                    _lastEvents = new List<EventData>();
                                else
                                    _lastEvents.Clear();
                                dvManaged.Rows.Clear();
                            }
                            else
                            {
                                // Get a first displayed item as an anchor point :
                                var isFirstIndexDisplayed = false;
                                // Records whether the grid was scrolled to its first visible row
                                // before the insert; rows are inserted at index 0, so they would
                                // otherwise push that row down out of view.
                                var anchorPoint1 = dvManaged.Rows.OfType<DataGridViewRow>().Where(f => f.Visible).FirstOrDefault();
                                if (anchorPoint1 != null)
                                    isFirstIndexDisplayed = anchorPoint1.Index == dvManaged.FirstDisplayedScrollingRowIndex;

                                // Fill Wrap Events :
                                FillWapper(data);

                                // Only a grid that was at the top is scrolled back to the new
                                // first visible row; a user who has scrolled further down keeps
                                // the scroll position.
                                if (isFirstIndexDisplayed)
                                {
                                    var anchorPoint2 = dvManaged.Rows.OfType<DataGridViewRow>().Where(f => f.Visible).FirstOrDefault();
                                    if ((anchorPoint2 != null) && (anchorPoint2.Index != dvManaged.FirstDisplayedScrollingRowIndex))
                                        dvManaged.FirstDisplayedScrollingRowIndex = anchorPoint2.Index;
                                }
                            }
                        }, true);

                        // Clearing _cts marks the refresh as finished, so the next tick or Refresh
                        // click may start another one.
                        _cts = null;

                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    }));
            }
        }
        #endregion

        #region IReportee<> Members [Starter]

        /// <summary>
        /// Runs only when the notice covers this control's single address and shared data exists
        /// for it. A time zone or summer-time change rewrites the Date header and every row's local
        /// time from the UTC time kept in the cell Tag.
        /// </summary>
        public void RenewControl(List<string> ipAddresses, SharedTypeA2300 sharedDataType)
        {
            // With no address assigned yet, or more than one, there is nothing to update.
            if (_lastIPAddress.Count() != 1)
                return;

            var ip = _lastIPAddress.FirstOrDefault();
            if (!ipAddresses.Contains(ip))
                return;

            var data = SharedA2300.GetData(ip);
            if (data == null)
                return;

            // HasFlag lets one notice carry several kinds of change; any other kind is ignored
            // here.
            if (sharedDataType.HasFlag(SharedTypeA2300.TimezoneOffset) ||
                sharedDataType.HasFlag(SharedTypeA2300.SummerTime))
            {
                this.colDate.HeaderText = string.Format(FORMAT_DATE_COL_HEADER, data.TimezoneOffset);

                foreach (var row in dvManaged.Rows.OfType<DataGridViewRow>())
                {
                    // Rows without a DateTime tag are skipped; FillWapper stores the event's UTC
                    // time in every row it creates.
                    if (!(row.Cells[colDate.Index].Tag is DateTime))
                        continue;

                    var timeUtc = (DateTime)row.Cells[colDate.Index].Tag;
                    // The summer-time offset is worked out for each event time, so events on
                    // either side of a change are shifted differently. With offset 60 and a DST
                    // offset of 60, 10:00:00 UTC is shown as 12:00:00.
                    var dstOffset = data.DstConverter != null ? data.DstConverter.GetDstOffset(timeUtc, data.TimezoneOffset) : 0;
                    row.Cells[colDate.Index].Value = timeUtc.AddMinutes(data.TimezoneOffset + dstOffset).ToString(FORMAT_DATE_TIME);
                }
            }
        }

        #endregion

        #region Init

        /// <summary>
        /// Builds the three drop-down menus and wires their open and close handlers to the buttons'
        /// checked state, the grid rows and the chart.
        /// </summary>
        private void InitializeFilters()
        {
            // The filter entries are the display strings of every EventType value; rows are
            // matched against the same display strings.
            var filtersEventType = Enum.GetValues(typeof(EventType)).OfType<EventType>().Select(f => f.ToDisplayString()).ToList();
            _cmFilterType = new ContextMenu<PopupFilterEventType>();
            _cmFilterType.InnerControl.Width = 480;
            _cmFilterType.InnerControl.InitializeControls(2, filtersEventType);
            _cmFilterType.Opening += (ss, ee) => { usFilterType.Checked = true; };
            _cmFilterType.Closing += (ss, ee) =>
            {
                usFilterType.Checked = false;

                // Row visibility changes only when the menu is closed through a Close call; other
                // close reasons leave the rows as they were. Rows without an EventData tag are
                // hidden, and an empty selection shows every event.
                if (ee.CloseReason == ToolStripDropDownCloseReason.CloseCalled)
                {
                    var grid = dvManaged;
                    var filters = _cmFilterType.InnerControl.SelectedItems;
                    grid.Rows.OfType<DataGridViewRow>().ToList().ForEach(row =>
                    {
                        var value = row.Tag as EventData;
                        if (value == null)
                        {
                            row.Visible = false;
                            return;
                        }

                        row.Visible = (filters == null) || (filters.Count() <= 0) || filters.Contains(value.EventType.ToDisplayString());
                    });
                }
            };


            // The first series-filter list holds the legend texts of the voltage rms series only;
            // FillChart rebuilds it for the trend type that is actually charted.
            var filtersPhase = chtTime.Series.Where(f =>
                {
                    var tag = f.Tag as EventTrendType?;
                    return (tag != null) && (tag == EventTrendType.VoltageRms);
                }).Select(f => f.LegendText).ToList();
            _cmFilterPhase = new ContextMenu<FilterCommon>();
            _cmFilterPhase.InnerControl.Width = 90;
            _cmFilterPhase.InnerControl.InitializeControls(1, filtersPhase);
            // The Series button text turns blue while a filter is active and returns to the window
            // text colour when none is.
            _cmFilterPhase.InnerControl.OnFilterChanged += (ss, ee) => usFilterRms.ForeColor = ee.IsFiltered ? Color.FromArgb(2, 101, 180) : SystemColors.WindowText;
            _cmFilterPhase.Opening += (ss, ee) => { usFilterRms.Checked = true; };
            _cmFilterPhase.Closing += (ss, ee) =>
            {
                usFilterRms.Checked = false;

                // Closing for any reason enables exactly the series whose legend text is selected,
                // so series of the other trend type, which are not in the list, are switched off.
                foreach (var ele in chtTime.Series)
                {
                    ele.Enabled = _cmFilterPhase.InnerControl.SelectedItems.Contains(ele.LegendText);
                }
            };


            // The option entries are compared with the selection by display string, so the same
            // strings are reused in the closing handler and in SyncUserOption.
            var optionMarker = UserChartOption.ShowMarker.ToDisplayString();
            var optionZoomX = UserChartOption.ZoomX.ToDisplayString();
            var optionZoomY = UserChartOption.ZoomY.ToDisplayString();
            _cmOptionDisplay = new ContextMenu<FilterCommon>();
            // The default button is hidden for the option menu only; the two filter menus keep
            // theirs.
            _cmOptionDisplay.InnerControl.ShowDefaultButton(false);
            _cmOptionDisplay.InnerControl.Width = 140;
            _cmOptionDisplay.InnerControl.InitializeControls(1, new List<string>() { 
                optionMarker, optionZoomX, optionZoomY
            });
            _cmOptionDisplay.Opening += (ss, ee) => { usOptionDisplay.Checked = true; };
            _cmOptionDisplay.Closing += (ss, ee) =>
            {
                usOptionDisplay.Checked = false;

                var filters = _cmOptionDisplay.InnerControl.SelectedItems;

                // Marker : 
                var markerStyle = filters.Contains(optionMarker) ? MarkerStyle.Circle : MarkerStyle.None;
                // The marker option applies to every series, including the currently disabled
                // ones.
                foreach(var ele in chtTime.Series)
                {
                    if (ele.MarkerStyle != markerStyle)
                        ele.MarkerStyle = markerStyle;
                }

                // Zoom :
                if (chtTime.ChartAreas.Any())
                {
                    // Turning a zoom option off also resets all stored zoom levels on that axis;
                    // ZoomReset(int.MaxValue) unwinds the whole zoom history, and both Y axes are
                    // reset together.
                    var area = chtTime.ChartAreas[0];
                    var zoomX = filters.Contains(optionZoomX);
                    var zoomY = filters.Contains(optionZoomY);

                    area.CursorX.IsUserSelectionEnabled = zoomX;
                    if (!zoomX)
                    {
                        area.AxisX.ScaleView.ZoomReset(int.MaxValue);
                    }

                    area.CursorY.IsUserSelectionEnabled = zoomY;
                    if (!zoomY)
                    {
                        area.AxisY.ScaleView.ZoomReset(int.MaxValue);
                        area.AxisY2.ScaleView.ZoomReset(int.MaxValue);
                    }
                }
            };
        }

        /// <summary>
        /// Sets the starting axis layout and the series styles; AdjustChart later replaces the
        /// interval values to match the loaded trend.
        /// </summary>
        private void InitializeChart()
        {
            // Fill Layout 
            var cht = chtTime;
            // Both Y axes start at 0 to four times the smallest scale step, the same four-interval
            // layout that AdjustChart uses.
            var currMinInterval = _ConstantsView.SCALES.Min();
            // Legend cell columns are cleared, so the legend shows only its default entries.
            cht.Legends[0].CellColumns.Clear();
            foreach (var cta in cht.ChartAreas)
            {
                // The X axis runs 0 to 180, with major ticks and grid every 30 and labels and
                // minor grid every 10; FillChart replaces the maximum with the number of valid
                // points.
                cta.AxisX.Minimum = 0;
                cta.AxisX.Maximum = 180;
                cta.AxisX.LineColor = Color.Gray;
                cta.AxisX.MajorTickMark.Interval = 30;
                cta.AxisX.MajorTickMark.Size = 0.5f;
                cta.AxisX.MajorTickMark.LineColor = Color.Gray;
                cta.AxisX.MajorGrid.Interval = 30;
                cta.AxisX.MajorGrid.LineColor = Color.Silver;
                cta.AxisX.MinorGrid.Interval = 10;
                cta.AxisX.MinorGrid.Enabled = true;
                cta.AxisX.MinorGrid.LineColor = Color.Gainsboro;
                cta.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
                cta.AxisX.LabelStyle.IntervalOffset = 0;
                cta.AxisX.LabelStyle.Interval = 10;
                cta.AxisX.LabelStyle.IsStaggered = false;
                cta.AxisX.LabelAutoFitMaxFontSize = 8;
                cta.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
                cta.AxisY.Maximum = 4 * currMinInterval;
                cta.AxisY.Minimum = 0;
                cta.AxisY.Interval = currMinInterval;
                cta.AxisY.LineColor = Color.Gray;
                cta.AxisY.LabelAutoFitMaxFontSize = 8;
                cta.AxisY.MajorTickMark.Size = 0.5f;
                cta.AxisY.MajorTickMark.LineColor = Color.Gray;
                cta.AxisY.MajorGrid.LineColor = Color.Silver;
                cta.AxisY2.IntervalAutoMode = IntervalAutoMode.FixedCount;
                cta.AxisY2.Maximum = 4 * currMinInterval;
                cta.AxisY2.Minimum = 0;
                cta.AxisY2.Interval = currMinInterval;
                cta.AxisY2.LineColor = Color.Gray;
                cta.AxisY2.LabelAutoFitMaxFontSize = 8;
                cta.AxisY2.MajorTickMark.Size = 0.5f;
                cta.AxisY2.MajorTickMark.LineColor = Color.Gray;
                cta.AxisY2.MajorGrid.LineColor = Color.Silver;
                cta.AxisX.StripLines.Clear();
                // The X cursor snaps to steps of 4 starting at 4, and the Y cursor to steps of 1;
                // selection is enabled on both until the option menu turns it off.
                cta.CursorX.Interval = 4;
                cta.CursorX.IntervalOffset = 4;
                cta.CursorX.IsUserSelectionEnabled = true;
                cta.CursorY.Interval = 1;
                cta.CursorY.IsUserSelectionEnabled = true;
            }

            // Colours come from COLOR_LIST by position, with a darker marker border (Darken by 40)
            // drawn in the same hue.
            for (var idxSeries = 0; idxSeries < cht.Series.Count; idxSeries++)
            {
                var color = COLOR_LIST[(idxSeries % COLOR_LIST.Length)];
                var series = cht.Series[idxSeries];
                series.BorderWidth = 2;
                series.Color = color;
                // Legend text is set from the designer names ("V A rms" and so on); the series
                // filter uses these texts as its entries and matches on them.
                series.LegendText = series.Name;
                series.MarkerStyle = MarkerStyle.Circle;
                series.MarkerBorderWidth = 1;
                series.MarkerSize = 5;
                series.MarkerBorderColor = color.Darken(40);
                series.MarkerColor = color;
            }
        }

        #endregion

        #region Fill

        /// <summary>
        /// Turns the ushort.MaxValue marker into null, so the grid cell stays empty: 65535 gives
        /// null and 12 gives 12.
        /// </summary>
        private static ushort? GetValidIndex(ushort value)
        {
            if (value != ushort.MaxValue)
                return value;

            return null;
        }

        /// <summary>
        /// Merges one refresh result into the grid. Results are sorted by address, events already
        /// shown are skipped, and the new rows are inserted at the top with the current event-type
        /// filter applied.
        /// </summary>
        private void FillWapper(List<Wrapper<List<EventData>>> data)
        {
            // Sorting with the shared comparer fixes the order in which each address's rows are
            // inserted.
            data = data.OrderBy(f => f.IPAddress, _comparer).ToList();

            // If no wrapper carries data, the grid is cleared instead of merged; All is also true
            // for an empty list.
            if (data.All(f => f.Data == null))
            {
                dvManaged.Rows.Clear();
                return;
            }

            // The filter selection is read once, so every new row in this pass uses the same
            // filter.
            var filtersEventType = _cmFilterType.InnerControl.SelectedItems;
            // The events already in the grid are collected from the row tags; GetLambda returns
            // the whole accumulated list each time, so this is what keeps rows from repeating.
            var oldItems = dvManaged.Rows.OfType<DataGridViewRow>().Select(f => f.Tag).OfType<EventData>().ToList();
            foreach (var ele in data)
            {
                var ipAddress = ele.IPAddress;
                if (ele.Data == null)
                    continue;

                // The header uses the offset of the last address with data; with the single
                // address this control holds, that is its own offset.
                var shared = SharedA2300.GetData(ipAddress);
                colDate.HeaderText = string.Format(FORMAT_DATE_COL_HEADER, shared.TimezoneOffset);

                // Except compares by EventData equality and also drops duplicates within the
                // batch, so each distinct new event gives at most one row.
                var rowsAdd = ele.Data.Except(oldItems).Select(item =>
                {
                    #region Per Item

                    // A row that throws while being built is dropped: the catch falls through to
                    // return null, and the null is filtered out before insertion.
                    try
                    {
                        var row = new DataGridViewRow();
                        row.CreateCells(dvManaged);

                        var details = string.Empty;
                        // Detail lines are joined with newlines into one cell; an event with no
                        // details gets an empty string.
                        if (item.GetDetails().Count() > 0)
                            details = item.GetDetails().Aggregate((f, g) => f + Environment.NewLine + g);

                        // Same UTC-to-local conversion as RenewControl; the UTC time is also kept
                        // in the date cell Tag so it can be converted again later.
                        var dstOffset = shared.DstConverter != null ? shared.DstConverter.GetDstOffset(item.EventTimeUtc, shared.TimezoneOffset) : 0;
                        var time = item.EventTimeUtc;
                        time = time.AddMinutes(shared.TimezoneOffset + dstOffset);
                        var eventTime = time.ToString(FORMAT_DATE_TIME);

                        // The chart needs all three indices (pre-event start, event and post-event
                        // end); if any is the 65535 marker, the row cannot open a chart. The
                        // aggregation index is not checked.
                        var isAggrEnabled = (item.PreEventMeasuredDataStartIndex != ushort.MaxValue) &&
                            (item.MeasuredDataIndexOnEvent != ushort.MaxValue) &&
                            (item.PostEventMeasuredDataEndIndex != ushort.MaxValue);

                        var colName = string.Empty;
                        var trendType = EventTrendType.VoltageRms;
                        ushort newID = 0;
                        // The two DCM event types take their display name from their Source and
                        // select the DCM trend with their UnitID; every other type uses the
                        // voltage rms trend with unit 0.
                        switch (item)
                        {
                            case EventDataDcmEnd dcmEnd:
                                colName = item.EventType.ToDisplayString(dcmEnd.Source);
                                trendType = EventTrendType.DcmTrend;
                                newID = dcmEnd.UnitID;
                                break;

                            case EventDataDcmStart dcmStart:
                                colName = item.EventType.ToDisplayString(dcmStart.Source);
                                trendType = EventTrendType.DcmTrend;
                                newID = dcmStart.UnitID;
                                break;

                            default:
                                colName = item.EventType.ToDisplayString();
                                trendType = EventTrendType.VoltageRms;
                                newID = 0;
                                break;
                        }

                        // Values must follow the designer's column order: address, index, type,
                        // date, the four index columns, details and the rms Valid flag.
                        var values = new object[]
                        {
                        ipAddress, 
                        item.EventIndex, 
                        colName, // colType
                        eventTime,
                        GetValidIndex(item.PreEventMeasuredDataStartIndex),
                        GetValidIndex(item.MeasuredDataIndexOnEvent),
                        GetValidIndex(item.PostEventMeasuredDataEndIndex),
                        GetValidIndex(item.BaseAggregationMeasuredDataIndex),
                        details,
                        isAggrEnabled
                        };

                        row.SetValues(values);
                        // The row tag holds the event; the type filter reads it, and so does the
                        // set of existing events in the next merge.
                        row.Tag = item;
                        row.Resizable = DataGridViewTriState.False;
                        row.DefaultCellStyle = _styleDefault;
                        // Kept as the raw UTC value so RenewControl can redo the conversion when
                        // the time zone changes.
                        row.Cells[colDate.Index].Tag = item.EventTimeUtc;

                        if (isAggrEnabled)
                        {
                            // Cell 0 is the USER_INDEX cell; this tag is what a selection turns
                            // into a chart request.
                            row.Cells[0].Tag = new UserIndexForEventMeasure()
                            {
                                Selection = AggregationSelection.Event,
                                IndexPre = item.PreEventMeasuredDataStartIndex,
                                IndexData = item.MeasuredDataIndexOnEvent,
                                IndexPost = item.PostEventMeasuredDataEndIndex,
                                TrendType =  trendType,
                                TrendUnitID = newID
                            };
                        }
                        else
                        {
                            // Only the rms Valid cell is greyed, marking that this row shows no
                            // chart when selected.
                            row.Cells[colChart.Index].Style.ApplyStyle(_styleDefaultInvalid);
                        }

                        // Filter :
                        row.Visible = ((filtersEventType == null) || (filtersEventType.Count() <= 0)) || filtersEventType.Contains(item.EventType.ToDisplayString());

                        return row;
                    }
                    catch (Exception)
                    { }

                    return null;

                    #endregion

                }).Where(f => f != null).ToArray();

                // Addresses with no new events add nothing, so the grid and its scroll position
                // stay untouched.
                if (rowsAdd.Count() <= 0)
                    continue;

                // InsertRange at 0 puts the batch on top in the batch's own order, above the rows
                // already shown.
                dvManaged.Rows.InsertRange(0, rowsAdd);
                // Lets the grid process pending messages after each address's insert, before the
                // next address is handled.
                Application.DoEvents(); // after insert
            }
        }
        #endregion

        #region Get Chart

        /// <summary>
        /// Draws one merged trend. DCM data is plotted against time, using the detect mode's time
        /// factor and offset; voltage rms data is plotted against point index. The event part is
        /// shaded with a strip line.
        /// </summary>
        private void FillChart(MeasuredDataIntegrated data)
        {
            // The tag is set before any switch to the UI thread; UsDetailRms_Click passes it to a
            // newly opened raw-data panel.
            chtTime.Tag = data;

            // When called off the UI thread, the call is posted back to the UI thread and this
            // call ends.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => FillChart(data)));
                return;
            }

            var cht = chtTime;
            var i = 0;

            // All zoom levels are undone first, so the new data is not shown inside an old zoom
            // window.
            cht.ChartAreas[0].AxisX.ScaleView.ZoomReset(int.MaxValue);
            cht.ChartAreas[0].AxisY.ScaleView.ZoomReset(int.MaxValue);
            cht.ChartAreas[0].AxisY2.ScaleView.ZoomReset(int.MaxValue);

            cht.Series[0].Points.Clear();
            cht.Series[1].Points.Clear();
            cht.Series[2].Points.Clear();
            cht.Series[3].Points.Clear();
            cht.Series[4].Points.Clear();

            // The point count is the total of all merged segments' valid points; it bounds the
            // loops and sets the X maximum.
            var cntOfValidPoints = data.ListOfValidPoints.Sum(f => f);
            double strip1, strip2;
            switch (data.TrendType)
            {
                case EventTrendType.DcmTrend:
                    // Point X values are i × factor + offset, while the strip uses start and
                    // duration × factor without the offset. With factor 10 and 20 pre-event
                    // points, the strip starts at 200.
                    data.DetectMode.GetTimeFactorAndOffset(out float factor, out float offset);
                    strip1 = data.IndexEventStart * factor;
                    strip2 = data.IndexEventDuration * factor;

                    usChartName.Text = CHART_NAME_DCM;
                    cht.ChartAreas[0].AxisX.Maximum = cntOfValidPoints * factor;
                    cht.Series[0].Enabled = false;
                    cht.Series[1].Enabled = false;
                    cht.Series[2].Enabled = false;

                    // The detect mode picks the DCM lines: voltage only, current only, or both for
                    // the 20 ms mode, an unsupported mode and any other value.
                    switch (data.DetectMode)
                    {
                        case EventDetectModeDCM.V_10ms:
                            cht.Series[3].Enabled = true;
                            cht.Series[4].Enabled = false;
                            break;

                        case EventDetectModeDCM.I_10ms:
                            cht.Series[3].Enabled = false;
                            cht.Series[4].Enabled = true;
                            break;

                        case EventDetectModeDCM.VI_20ms:
                        case EventDetectModeDCM.NotSupported: // for user control
                        default:
                            cht.Series[3].Enabled = true;
                            cht.Series[4].Enabled = true;
                            break;
                    }

                    // Each trend is plotted only as far as its own array reaches, so a shorter
                    // array leaves its series shorter than the point count.
                    for (i = 0; i < cntOfValidPoints; i++)
                    {
                        var x = ((i * factor) + offset);
                        if (data.Trend1.Length > i)
                            cht.Series[3].Points.AddXY(x, data.Trend1[i]);

                        if (data.Trend2.Length > i)
                            cht.Series[4].Points.AddXY(x, data.Trend2[i]);
                    }
                    break;

                // For voltage rms, each phase is plotted at its point index, and the three phase
                // series are enabled while both DCM series are turned off.
                case EventTrendType.VoltageRms:
                default:
                    strip1 = data.IndexEventStart;
                    strip2 = data.IndexEventDuration;

                    usChartName.Text = CHART_NAME_VRMS;
                    cht.ChartAreas[0].AxisX.Maximum = cntOfValidPoints;
                    cht.Series[0].Enabled = true;
                    cht.Series[1].Enabled = true;
                    cht.Series[2].Enabled = true;
                    cht.Series[3].Enabled = false;
                    cht.Series[4].Enabled = false;

                    for (i = 0; i < cntOfValidPoints; i++)
                    {
                        if (data.Trend1.Length > i)
                            cht.Series[0].Points.AddXY(i, data.Trend1[i]);

                        if (data.Trend2.Length > i)
                            cht.Series[1].Points.AddXY(i, data.Trend2[i]);

                        if (data.Trend3.Length > i)
                            cht.Series[2].Points.AddXY(i, data.Trend3[i]);
                    }
                    break;
            }

            // Series Filter :
            var newEnabledAllList = chtTime.Series.Where(f =>
            {
                // The series filter is rebuilt with the legend texts of the series that match this
                // trend type, so the Series menu lists only lines that can hold data.
                var tag = f.Tag as EventTrendType?;
                return (tag != null) && (tag == data.TrendType);
            }).Select(f => f.LegendText).ToList();
            _cmFilterPhase.InnerControl.InitializeControls(1, newEnabledAllList);

            // Strip :
            chtTime.ChartAreas[0].AxisX.StripLines.Clear();
            // One strip marks the event segment: with 30 pre-event points and 20 event points on a
            // voltage trend, it covers X 30 to 50.
            cht.ChartAreas[0].AxisX.StripLines.Add(new StripLine
            {
                IntervalOffset = strip1,
                StripWidth = strip2,
                BackColor = SystemColors.Control,
                Text = "On Event",
                TextAlignment = StringAlignment.Near,
                TextLineAlignment = StringAlignment.Far,
                TextOrientation = TextOrientation.Horizontal
            });
        }

        /// <summary>
        /// Reads the trend for one selected event and redraws the chart. Unlike RefreshMany it does
        /// not check or set _cts; it only disables Refresh until its completion runs.
        /// </summary>
        private void RefreshChart(UserIndexForEventMeasure index)
        {
            lock (_syncObject)
            {
                new Task(() => usReset.Enabled = false).RunSynchronously();

                // Begin Refresh :
                WatchableExA2300.RefreshManually(_lastIPAddress, d => GetLambdaChart(d, index),
                    new Action<TimeSpan, List<MeasuredDataIntegrated>>((ts, list) =>
                {
                    // Set only when the first list element is null, to skip the status-line
                    // update; an empty list clears the chart and still updates the status line.
                    var isReturn = false;

                    try
                    {
                        // With no result the chart is cleared back to the empty voltage layout.
                        if (list.Count <= 0)
                        {
                            ClearChart();
                            return;
                        }

                        // begin chart update :
                        var data = list.ElementAtOrDefault(0);
                        if (data == null)
                        {
                            isReturn = true;
                            return;
                        }

                        // FillChart must come before AdjustChart, which scales the axes from the
                        // points and enabled series that FillChart leaves behind.
                        FillChart(data);

                        // Adjust Y-Axis :
                        AdjustChart(data.TrendType, data.DetectMode);

                        // Update Detail :
                        if ((_detailRms != null) && (!_detailRms.IsDisposed))
                            _detailRms.RunIf<PanelViewRaw>(f => f.Fill(data));
                    }
                    catch { throw; }
                    finally
                    {
                        // The finally block runs on every path, including the early returns, so
                        // Refresh is always re-enabled and the shared counter always advances.
                        _count++;
                        if (!isReturn)
                            usBottom.Text = string.Format("Refresh Chart | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);

                        usReset.Enabled = true;
                        usReset.Focus();
                    }
                }), true);
            }
        }

        /// <summary>
        /// Picks the Y scale step for each axis as the smallest entry in SCALES whose four-fold
        /// covers the largest absolute value of the enabled series on that axis, or the largest
        /// entry when none is big enough. With steps of 50, 100 and 200 and a peak of 230, 4 × 50 =
        /// 200 is too small, so the step is 100 and the axis runs to 400.
        /// </summary>
        private void AdjustChart(EventTrendType type, EventDetectModeDCM mode)
        {
            var cht = chtTime;
            var valuesV = cht.Series.Where(f => f.Enabled && (f.YAxisType == AxisType.Primary))
                                    .SelectMany(f => f.Points)
                                    .SelectMany(f => f.YValues)
                                    .ToList();
            var valuesI = cht.Series.Where(f => f.Enabled && (f.YAxisType == AxisType.Secondary))
                                    .SelectMany(f => f.Points)
                                    .SelectMany(f => f.YValues)
                                    .ToList();

            var intervalY1 = _ConstantsView.SCALES.Min();
            if (valuesV.Count > 0)
            {
                // Absolute values are used so that negative DCM readings count toward the range.
                var items = _ConstantsView.SCALES.Where(f => (f * 4) >= valuesV.Select(h => h > 0 ? h : (-h)).Max()).ToList();
                intervalY1 = items.Count <= 0 ? _ConstantsView.SCALES.Max() : items.Min();
            }

            var intervalY2 = _ConstantsView.SCALES.Min();
            if (valuesI.Count > 0)
            {
                var items = _ConstantsView.SCALES.Where(f => (f * 4) >= valuesI.Select(h => h > 0 ? h : (-h)).Max()).ToList();
                intervalY2 = items.Count <= 0 ? _ConstantsView.SCALES.Max() : items.Min();
            }

            var scaleX = 1;

            switch (type)
            {
                case EventTrendType.DcmTrend:
                    mode.GetTimeFactorAndOffset(out float factor, out float offset);

                    // Only DCM trends can get negative axes: if any voltage or current value is
                    // below zero, both Y axes become symmetric, from -4 to +4 steps; otherwise
                    // they start at 0.
                    var isNegative = valuesV.Any(f => f < 0) || valuesI.Any(f => f < 0);
                    scaleX = isNegative ? 1 : 0;

                    // DCM X spacing is scaled by the time factor, so the grid and labels fall on
                    // time units and the axis is titled in milliseconds.
                    cht.ChartAreas[0].CursorX.Interval = 4 * factor;
                    cht.ChartAreas[0].CursorX.IntervalOffset = 4 * factor;
                    cht.ChartAreas[0].AxisX.MajorTickMark.Interval = 50 * factor;
                    cht.ChartAreas[0].AxisX.MajorGrid.Interval = 5 * factor;
                    cht.ChartAreas[0].AxisX.MinorGrid.Interval = 5 * factor;
                    cht.ChartAreas[0].AxisX.LabelStyle.Interval = 10 * factor;
                    cht.ChartAreas[0].AxisX.Title = "Time [ms]";
                    break;

                case EventTrendType.VoltageRms:
                default:
                    // Voltage rms always gets non-negative Y axes and the fixed index grid from
                    // InitializeChart.
                    scaleX = 0;
                    cht.ChartAreas[0].CursorX.Interval = 4;
                    cht.ChartAreas[0].CursorX.IntervalOffset = 4;
                    cht.ChartAreas[0].AxisX.MajorTickMark.Interval = 30;
                    cht.ChartAreas[0].AxisX.MajorGrid.Interval = 30;
                    cht.ChartAreas[0].AxisX.MinorGrid.Interval = 10;
                    cht.ChartAreas[0].AxisX.LabelStyle.Interval = 10;
                    cht.ChartAreas[0].AxisX.Title = string.Empty;
                    break;
            }
            // Each axis spans four steps above zero, and four below when scaleX is 1.
            cht.ChartAreas[0].AxisY.Interval = intervalY1;
            cht.ChartAreas[0].AxisY2.Interval = intervalY2;
            cht.ChartAreas[0].AxisY.Maximum = 4 * intervalY1;
            cht.ChartAreas[0].AxisY2.Maximum = 4 * intervalY2;
            cht.ChartAreas[0].AxisY.Minimum = (-4 * intervalY1) * scaleX;
            cht.ChartAreas[0].AxisY2.Minimum = (-4 * intervalY2) * scaleX;
        }
        #endregion

        #region Wrapped Lambda

        /// <summary>
        /// Resets the chart to the empty voltage rms layout and clears the open raw-data panel.
        /// Like FillChart, it posts itself to the UI thread when needed. Only the X zoom is reset
        /// here.
        /// </summary>
        private void ClearChart()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => ClearChart()));
                return;
            }

            chtTime.ChartAreas[0].AxisX.ScaleView.ZoomReset(int.MaxValue);

            usChartName.Text = CHART_NAME_VRMS;
            chtTime.Series[0].Points.Clear();
            chtTime.Series[1].Points.Clear();
            chtTime.Series[2].Points.Clear();
            chtTime.Series[3].Points.Clear();
            chtTime.Series[4].Points.Clear();
            chtTime.Series[0].Enabled = true;
            chtTime.Series[1].Enabled = true;
            chtTime.Series[2].Enabled = true;
            chtTime.Series[3].Enabled = false;
            chtTime.Series[4].Enabled = false;

            chtTime.ChartAreas[0].AxisX.StripLines.Clear();
            if ((_detailRms != null) && (!_detailRms.IsDisposed))
                _detailRms.RunIf<PanelViewRaw>(f => f.Fill(null));
        }

        /// <summary>
        /// Per-device read passed to RefreshManually. It casts the client to A2300Device, reads the
        /// events after the stored index, and returns the whole accumulated list with the new batch
        /// in front; FillWapper filters out the rows already shown. It returns null when cancelled
        /// or when the device returns no list.
        /// </summary>
        public List<EventData> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var dd = (A2300Device)d;
            // The device call moves the index between polls. AssignMany and an empty result reset
            // it to ushort.MaxValue. A read cancelled by AssignMany leaves the new address's index
            // and events alone.
            var index = _lastIndex;
            var data = dd.GetEventList(ref index, token);
            if (token.IsCancellationRequested)
                return null;
            _lastIndex = index;
            // A null read also empties the accumulated events, so the next successful poll builds
            // the list again from what it receives.
            if (data == null)
            {
                if (_lastEvents == null)
                    _lastEvents = new List<EventData>();

                _lastEvents.Clear();
                return null;
            }

            if (_lastEvents == null)
                _lastEvents = new List<EventData>();

            // The returned list is the same instance as _lastEvents, not a copy.
            _lastEvents.InsertRange(0, data);
            return _lastEvents;
        }
        
        /// <summary>
        /// Reads three segments in order (pre-event, event, post-event), each right after setting
        /// the device's aggregation selection to the matching index, and merges them into one
        /// trend. The selection must be set before each read, because every read uses whatever
        /// selection was set last.
        /// </summary>
        private MeasuredDataIntegrated GetLambdaChart(ModbusTcpClient d, UserIndexForEventMeasure index)
        {
            var dd = new A2300Device(d);

            switch (index.TrendType)
            {
                case EventTrendType.DcmTrend:
                    dd.SetAggregationSelection(index.Selection, index.IndexPre);
                    var dataPre = dd.GetMeasuredTrendDcm(index.TrendUnitID);
                    dd.SetAggregationSelection(index.Selection, index.IndexData);
                    var dataData = dd.GetMeasuredTrendDcm(index.TrendUnitID);
                    dd.SetAggregationSelection(index.Selection, index.IndexPost);
                    var dataPost = dd.GetMeasuredTrendDcm(index.TrendUnitID);

                    // When the pre and event indices are equal, both reads use the same selection;
                    // the pre segment is passed through FillInvalidData before the merge.
                    if (index.IndexPre == index.IndexData)
                        dataPre.FillInvalidData();

                    var dataDcm = MeasuredDataIntegrated.Merge(new[] { dataPre, dataData, dataPost });
                    // The pre segment's valid count becomes the strip start and the event
                    // segment's valid count its width, both in points, matching the merge order.
                    dataDcm.IndexEventStart = dataPre.NumuberOfValidPoints;
                    dataDcm.IndexEventDuration = dataData.NumuberOfValidPoints;
                    dataDcm.TrendType = index.TrendType;
                    return dataDcm;

                case EventTrendType.VoltageRms:
                default:
                    dd.SetAggregationSelection(index.Selection, index.IndexPre);
                    var dataPreVrms = dd.GetMeasuredVoltageRms();
                    dd.SetAggregationSelection(index.Selection, index.IndexData);
                    var dataDataVrms = dd.GetMeasuredVoltageRms();
                    dd.SetAggregationSelection(index.Selection, index.IndexPost);
                    var dataPostVrms = dd.GetMeasuredVoltageRms();

                    if (index.IndexPre == index.IndexData)
                        dataPreVrms.FillInvalidData();

                    var dataVrms = MeasuredDataIntegrated.Merge(new[] { dataPreVrms, dataDataVrms, dataPostVrms });
                    dataVrms.IndexEventStart = dataPreVrms.NumuberOfValidPoints;
                    dataVrms.IndexEventDuration = dataDataVrms.NumuberOfValidPoints;
                    dataVrms.TrendType = index.TrendType;
                    return dataVrms;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// The timer and the Refresh panel are switched in opposite directions, so only one refresh
        /// trigger is active at a time.
        /// </summary>
        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Exactly one selected cell is needed to load a chart; no selection or several cells clear
        /// it. The request comes from the tag on the row's USER_INDEX cell, so any cell of an event
        /// row opens the same chart.
        /// </summary>
        private void DvManaged_SelectionChanged(object sender, EventArgs e)
        {
            var cells = dvManaged.SelectedCells.OfType<DataGridViewCell>();
            if ((cells == null) || (cells.Count() != 1))
            {
                _lastUserIndex = null;
                ClearChart();
                return;
            }

            var tag = cells.Select(f => f.OwningRow.Cells[USER_INDEX]).Distinct().FirstOrDefault().Tag;
            if (!(tag is UserIndexForEventMeasure))
            {
                _lastUserIndex = null;
                ClearChart();
                return;
            }

            var userIndex = (UserIndexForEventMeasure)tag;
            // Selecting another cell of the same row gives the same tag object, so the device is
            // not read again.
            if (userIndex.Equals(_lastUserIndex))
                return;

            _lastUserIndex = userIndex;
            RefreshChart(userIndex);
        }

        /// <summary>
        /// Each tick starts a list refresh; RefreshMany ignores ticks while one is still running.
        /// </summary>
        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Only a control hosted in a Panel can close itself. It is removed and disposed under the
        /// refresh lock, so this cannot interleave with starting a refresh.
        /// </summary>
        private void UsClose_Click(object sender, EventArgs e)
        {
            var parent = Parent as Panel;
            if (parent == null)
                return;

            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// The menu is placed below the button with its right edge aligned to the button's: with a
        /// button 84 wide and a menu 480 wide, it opens at x = -396, just below the button.
        /// </summary>
        private void UsFilterType_Click(object sender, EventArgs e)
        {
            var button = usFilterType;
            _cmFilterType.Show(button, button.Width - _cmFilterType.InnerControl.Width, button.Height + 1);
        }

        private void UsFilterRms_Click(object sender, EventArgs e)
        {
            var button = usFilterRms;
            _cmFilterPhase.Show(button, button.Width - _cmFilterPhase.InnerControl.Width, button.Height + 1);
        }

        private void UsOptionDisplay_Click(object sender, EventArgs e)
        {
            var button = usOptionDisplay;
            _cmOptionDisplay.Show(button, button.Width - _cmOptionDisplay.InnerControl.Width, button.Height + 1);
        }

        /// <summary>
        /// Opens the raw-data popup below the button with their right edges aligned, or brings an
        /// existing popup to the front. The width is fixed at the initial size, and the height may
        /// grow up to 65535. The Shown and FormClosing handlers keep the button's checked state in
        /// step with the popup.
        /// </summary>
        private void UsDetailRms_Click(object sender, EventArgs e)
        {
            if ((_detailRms == null) || (_detailRms.IsDisposed))
            {
                var p = new PanelViewRaw();
                p.Fill(chtTime.Tag as MeasuredDataIntegrated);

                _detailRms = new FormPopupBoxMini(true) { Ctrl = p /* Auto Resize */};
                _detailRms.MinimumSize = _detailRms.Size; // Auto Resize
                _detailRms.MaximumSize = new Size(_detailRms.Width, ushort.MaxValue); // Auto Resize
                _detailRms.Shown += (ss, ee) =>
                {
                    usDetailRms.Checked = true;
                };
                _detailRms.FormClosing += (ss, ee) =>
                {
                    usDetailRms.Checked = false;
                };

                var deltaX = usDetailRms.Width - _detailRms.Width;
                var deltaY = usDetailRms.Height + 1;

                _detailRms.StartPosition = FormStartPosition.Manual;
                _detailRms.Location = usDetailRms.PointToScreen(new Point(deltaX, deltaY));
                _detailRms.Show(this);
            }
            else
            {
                _detailRms.Focus();
            }
        }

        /// <summary>
        /// Resetting the zoom on one Y axis through its scroll bar also resets the other Y axis,
        /// which the view-change handler keeps zoomed in step.
        /// </summary>
        private void ChtTime_AxisScrollBarClicked(object sender, ScrollBarEventArgs e)
        {
            var chart = sender as Chart;
            if (chart == null)
                return;

            if (!chart.ChartAreas.Any())
                return;

            var area = chart.ChartAreas[0];
            if (e.ButtonType == ScrollBarButtonType.ZoomReset)
            {
                if (e.Axis == area.AxisY)
                    area.AxisY2.ScaleView.ZoomReset(); // sync.
                else if (e.Axis == area.AxisY2)
                    area.AxisY.ScaleView.ZoomReset(); // sync.
            }
        }

        /// <summary>
        /// Mirrors a Y zoom onto the other Y axis by the ratio of their maxima: with a primary
        /// maximum of 400 and a secondary maximum of 40, a primary view of 100 to 200 becomes 10 to
        /// 20. The mirror is applied only when the other axis has an enabled series, and is skipped
        /// when a zero maximum makes the ratio infinite or NaN.
        /// </summary>
        private void ChtTime_AxisViewChanging(object sender, ViewEventArgs e)
        {
            var chart = sender as Chart;
            if (chart == null)
                return;

            if (!chart.ChartAreas.Any())
                return;

            var area = chart.ChartAreas[0];
            if (e.Axis == area.AxisY)
            {
                var ratio = (1.0 * area.AxisY2.Maximum / area.AxisY.Maximum);
                if (double.IsInfinity(ratio) || double.IsNaN(ratio))
                    return;

                var isVisible = chart.Series.OfType<Series>()
                    .Any(f => f.Enabled && (f.YAxisType == AxisType.Secondary));
                if (isVisible)
                    area.AxisY2.ScaleView.Zoom(e.NewPosition * ratio, (e.NewPosition + e.NewSize) * ratio);
            }
            else if (e.Axis == area.AxisY2)
            {
                var ratio = (1.0 * area.AxisY.Maximum / area.AxisY2.Maximum);
                if (double.IsInfinity(ratio) || double.IsNaN(ratio))
                    return;

                var isVisible = chart.Series.OfType<Series>()
                    .Any(f => f.Enabled && (f.YAxisType == AxisType.Primary));
                if (isVisible)
                    area.AxisY.ScaleView.Zoom(e.NewPosition * ratio, (e.NewPosition + e.NewSize) * ratio);
            }
        }

        /// <summary>
        /// A left click anywhere on the legend flips the markers of every series and then flips the
        /// ShowMarker option, so the Option menu shows the change.
        /// </summary>
        private void ChtTime_MouseClick(object sender, MouseEventArgs e)
        {
            var chart = sender as Chart;
            if (chart == null)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            var result = chart.HitTest(e.X, e.Y);
            switch (result.ChartElementType)
            {
                case ChartElementType.LegendTitle:
                case ChartElementType.LegendHeader:
                case ChartElementType.LegendItem:
                    for (int i = 0; i < chart.Series.Count; i++)
                        AdjustMarker(chart.Series[i]);
                    SyncUserOption();
                    break;
            }
        }

        /// <summary>
        /// Circle markers are switched off; no marker or any other style becomes a circle.
        /// </summary>
        private static void AdjustMarker(Series series)
        {
            if (series == null)
                return;

            switch (series.MarkerStyle)
            {
                case MarkerStyle.Circle:
                    series.MarkerStyle = MarkerStyle.None;
                    break;

                case MarkerStyle.None:
                default:
                    series.MarkerStyle = MarkerStyle.Circle;
                    break;
            }
        }

        /// <summary>
        /// Adds ShowMarker to the option selection if it is missing, or removes it if present,
        /// without applying the menu's closing handler.
        /// </summary>
        private void SyncUserOption()
        {
            var optionMarker = UserChartOption.ShowMarker.ToDisplayString();
            var options = _cmOptionDisplay.InnerControl.SelectedItems.ToList();
            if (options.Contains(optionMarker))
                options.Remove(optionMarker);
            else
                options.Add(optionMarker);

            _cmOptionDisplay.InnerControl.UpdateCheckedItem(options);
        }

        #endregion
    }
}
