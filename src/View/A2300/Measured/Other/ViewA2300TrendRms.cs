/*
 * Polls one A2300 device over Modbus TCP for RMS trend samples and plots voltage from the device
 * itself (PT) and current from one chosen CT subunit over a rolling window of 240 samples.
 * AssignMany sets the address, clears the sample buffer and the last sample index, and rebuilds
 * the subunit combo through WatchableExA2300. The timer or a subunit change calls RefreshMany. It
 * reads on a worker task, then appends and trims on the UI thread and redraws through FillChart
 * and AdjustChart. The worker task and the UI thread share _client, _prevIndexAggr, _innerData and
 * _isPolling, and _isPolling keeps to one poll at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Rms;
using LanvoNix.Presentation;
using LanvoNix.Util;

namespace LanvoNix.View.A2300.Measured.Other
{
    [ToolboxItem(false)]
    public partial class ViewA2300TrendRms : UserControl, IPollable
    {
        /// <summary>
        /// Sets both the X axis range (0 to 240) and the largest number of samples kept in
        /// _innerData.
        /// </summary>
        private const int MAXIMUM_X = 60 * 4;

        /// <summary>
        /// In InitializeChart this spacing (60) is used for the X tick marks and labels, while
        /// INTERVAL_TICK (10) is used for the X major grid lines.
        /// </summary>
        private const int INTERVAL_GRID = 60;
        private const int INTERVAL_TICK = 10;

        #region Variables
        /// <summary>
        /// Locked around the subunit refresh and around removing the control on close.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// UnitID of the combo's PT entry; at 65535 it is above 40, so FillChart treats it as
        /// having no CT and hides the current area.
        /// </summary>
        private const ushort PT_UNIT_ID = 0xFFFF;

        /// <summary>
        /// Samples oldest first; capped at MAXIMUM_X after each append in RefreshMany.
        /// </summary>
        private List<TrendRmsData> _innerData = new List<TrendRmsData>();

        /// <summary>
        /// Counts finished polls, shown as "#n" in the status line.
        /// </summary>
        private int _count;
        private string _ipAddress;
        /// <summary>
        /// Index of the last sample received; passed to GetTrendDataRms so only newer data is asked
        /// for. It is reset to null when the address changes.
        /// </summary>
        private ushort? _prevIndexAggr;

        private DataA2300Subunit _selectedUnit;
        /// <summary>
        /// True while AssignSubunits rebinds cboSubunits, so cboSubunits_SelectedIndexChanged
        /// ignores selection changes made by code.
        /// </summary>
        private bool _suspendEvent;
        private bool _isAutoHeight = true;

        /// <summary>
        /// Created lazily by the poll task, and disposed and nulled on address change or handle
        /// destruction so the next poll reconnects.
        /// </summary>
        private ModbusTcpClient _client;
        private bool _isPolling;

        /// <summary>
        /// Volts per division (_deltaY1) and amps per division (_deltaY2); each Y axis spans four
        /// divisions from zero.
        /// </summary>
        private double _deltaY1;
        private double _deltaY2;
        #endregion

        private bool _isUserDisposable;

        #region Initializer
        public ViewA2300TrendRms()
        {
            InitializeComponent();

            #region Initialize Subunits
            // Tab-split display ("[PT]\tA2300") is shown in columns by the split-style combo set
            // up here.
            _ExtensionsView.InitializeSplit(cboSubunits, "\t", null, null, true, 30);
            cboSubunits.DisplayMember = "Display";
            cboSubunits.ValueMember = "Value";

            _selectedUnit = null;
            FillDescription();

            InitializeChart();

            // The designer leaves this box unchecked, so setting it to true fires
            // cbAutoScale_CheckedChanged. That disables both scale combos, so the SelectedValue
            // assignments below don't reach their handlers' logic.
            cbAutoScale.Checked = _isAutoHeight;

            // _deltaY1 and _deltaY2 are still 0 here, so each picks the smallest scale not below
            // 0. If none qualifies, it falls back to the largest scale.
            List<double> lstDeltaY1 = _ConstantsView.SCALES.Where(f => f >= _deltaY1).ToList();
            List<double> lstDeltaY2 = _ConstantsView.SCALES.Where(f => f >= _deltaY2).ToList();

            _deltaY1 = (lstDeltaY1.Count > 0) ? lstDeltaY1.Min() : _ConstantsView.SCALES.Max();
            _deltaY2 = (lstDeltaY2.Count > 0) ? lstDeltaY2.Min() : _ConstantsView.SCALES.Max();

            _ExtensionsView.InitializeNormal(cboVScale, null, null);
            cboVScale.DisplayMember = "Display";
            cboVScale.ValueMember = "Value";
            cboVScale.DataSource = _ConstantsView.SCALES.Select(f => new { Display = string.Format("{0:f1} [V]", f), Value = f }).ToList();
            cboVScale.SelectedValue = _deltaY1;

            _ExtensionsView.InitializeNormal(cboIScale, null, null);
            cboIScale.DisplayMember = "Display";
            cboIScale.ValueMember = "Value";
            cboIScale.DataSource = _ConstantsView.SCALES.Select(f => new { Display = string.Format("{0:f1} [A]", f), Value = f }).ToList();
            cboIScale.SelectedValue = _deltaY2;

            _MyMethods.SetResizerWE(usRight, this, 50, 0);
            #endregion

            // Polling and the spinner start only if Auto-Polling is checked, which the designer
            // sets by default.
            userLoading1.Visible = timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        protected override void DestroyHandle()
        {
            // Stops the timer before the client is disposed so no new tick starts a poll on a
            // released handle.
            timUpdate.Stop();
            if (_client != null)
            {
                _client.Dispose();
                _client = null;
            }
            base.DestroyHandle();
        }
        #endregion

        #region Multiple
        /// <summary>
        /// Returns false and keeps all state when the address is unchanged. A null address is
        /// stored as an empty string, so passing null again later still counts as a change.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipAddress == singleAddress)
                return false;

            // Old samples and the old index belong to the previous device and must not mix with
            // the new one.
            _innerData.Clear();
            _prevIndexAggr = null;
            _ipAddress = singleAddress ?? string.Empty;

            usCurrIPAddr.Text = singleAddress ?? string.Empty;
            if (_client != null)
            {
                _client.Dispose();
                _client = null;
            }

            // Undoes any user Y zoom on both areas so the new device starts at full scale.
            foreach (var item in chtTime.ChartAreas)
                item.AxisY.ScaleView.ZoomReset(int.MaxValue);

            AssignSubunits();

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            
        }

        public void RefreshMany()
        {
            // Only one poll runs at a time; a request made while one is running is skipped.
            if (_isPolling)
                return;
            _isPolling = true;

            // Times the whole round trip, connect and UI update included, for the status line.
            Stopwatch sw = Stopwatch.StartNew();

            Task<AResult<TrendRmsData>> tsk = Task.Factory.StartNew(() =>
            {
                if (_client == null)
                {
                    try
                    {
                        // Connects on Modbus port 502 with a 2000 ms open timeout. A failure
                        // leaves _client null so the next poll tries again.
                        _client = ModbusTcpClient.Create(_ipAddress, 502);
                        _client.Open(2000);
                    }
                    catch
                    {
                        if (_client != null)
                        {
                            _client.Dispose();
                            _client = null;
                        }
                    }
                }

                AResult<TrendRmsData> res = AResult.Try(() =>
                {
                    A2300Device device = (A2300Device)_client;

                    // Selects the base aggregation before every read.
                    device.SetAggregationSelection(AggregationSelection.BaseAggregation, null);

                    // A null result means no sample newer than _prevIndexAggr. The index moves
                    // forward only when a sample arrives.
                    TrendRmsData data = device.GetTrendDataRms(_prevIndexAggr);
                    if (data != null)
                        _prevIndexAggr = data.Index;

                    return data;
                }, false); return res;
            });

            // The continuation touches controls, so it is scheduled on the context captured here.
            // This works because RefreshMany is called from the timer tick or a combo handler on
            // the UI thread.
            TaskScheduler schedCurSync = TaskScheduler.FromCurrentSynchronizationContext();
            tsk.ContinueWith(tt =>
            {
                // When no new sample arrived, the chart and the status line are both left as they
                // were.
                bool isIndexRepeated = false;
                try
                {
                    if (!tt.Result.IsValid)
                    {
                        // Only the plotted points are cleared; _innerData stays, so the next valid
                        // poll redraws the whole history.
                        ClearChart();
                    }
                    else if (tt.Result.Data == null)
                    {
                        isIndexRepeated = true;
                    }
                    else
                    {
                        _innerData.Add(tt.Result.Data);
                        // Keeps the newest 240: for example, at 241 items Skip(1) drops the oldest
                        // one.
                        if (_innerData.Count > MAXIMUM_X)
                            _innerData = _innerData.Skip(_innerData.Count - MAXIMUM_X).ToList();

                        FillChart();
                    }
                }
                finally
                {
                    // Reset in finally so an exception in drawing cannot stop all later polls.
                    _isPolling = false;
                    _count++;
                    if (!isIndexRepeated)
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, sw.ElapsedMilliseconds);
                }
            }, schedCurSync);
        }
        #endregion

        #region Pointer Implementation (Subunits a.k.a Combo-Selection)
        /// <summary>
        /// Builds the subunit combo with the PT entry first, followed by connected CT subunits of
        /// the listed types with UnitID below 40, ordered by UnitID. The previous choice is kept by
        /// UnitID when it is still present; otherwise the first entry, PT, is chosen.
        /// </summary>
        private void AssignSubunits(Action additional = null)
        {
            Action<TimeSpan, List<List<ItemA2300SubunitStateInfo>>> lambda = (TimeSpan ts, List<List<ItemA2300SubunitStateInfo>> list) =>
            {
                try
                {
                    _suspendEvent = true;

                    DataA2300Subunit pt = new DataA2300Subunit() { UnitID = PT_UNIT_ID, UnitType = 0 };
                    var ptBw = new { Display = "[PT]\tA2300", Value = (object)pt, UnitID = PT_UNIT_ID };
                    var ptBws = Enumerable.Repeat(ptBw, 1).ToArray();

                    // With no state lists, or a null first list, the combo holds only the PT
                    // entry.
                    if (list.Count <= 0)
                    {
                        cboSubunits.DataSource = ptBws;
                        cboSubunits.SelectedValue = ptBws.Select(f => f.Value).FirstOrDefault();

                        _selectedUnit = (cboSubunits.SelectedValue as DataA2300Subunit);
                        FillDescription();
                        return;
                    }

                    List<ItemA2300SubunitStateInfo> subunitStates = list.ElementAtOrDefault(0);
                    if (subunitStates == null)
                    {
                        cboSubunits.DataSource = ptBws;
                        cboSubunits.SelectedValue = ptBws.Select(f => f.Value).FirstOrDefault();

                        _selectedUnit = (cboSubunits.SelectedValue as DataA2300Subunit);
                        FillDescription();
                        return;
                    }

                    var validItems = new ManagedSubunitType[]
				    {
					    ManagedSubunitType.CT3P,
					    ManagedSubunitType.CT1P2F,
					    ManagedSubunitType.CT1P,
					    ManagedSubunitType.CT1P3,
					    ManagedSubunitType.CT1P3FD,
					    ManagedSubunitType.CT1P3F
				    };

                    var filtered = subunitStates
                        .Where(f => f.IsConnected == true)
                        .Select(f => new
                        {
                            Module = SubunitTypeTranslater.GetProductType(f.UnitType),
                            Data = DataA2300Subunit.GetDataSubunit(f.UnitID, f.UnitType, f.Optional, subunitStates),
                            f.UnitID,
                            f.UnitType
                        })
                        .Where(f => f.Data != null)
                        .Where(f => f.UnitID < 40)
                        .Where(f => validItems.Contains(f.Module))
                        .OrderBy(f => f.UnitID)
                        .Select(f => new { Display = f.Data.FullName, Value = (object)f.Data, f.UnitID })
                        .ToList();
                    if (_selectedUnit != null && _selectedUnit.UnitID != PT_UNIT_ID)
                    {
                        // A previously chosen CT that no longer qualifies stays listed as "Invalid
                        // Module" so the selection is not silently dropped.
                        if (filtered.All(f => f.UnitID != _selectedUnit.UnitID))
                            filtered.Add(new { Display = string.Format("[{0}]\tInvalid Module", _selectedUnit.UnitID), Value = (object)_selectedUnit, _selectedUnit.UnitID });
                    }

                    var prev = (cboSubunits.SelectedValue as DataA2300Subunit);
                    var filteredWithPt = ptBws.Concat(filtered).ToArray();
                    // Matches by UnitID because GetDataSubunit builds new objects on every
                    // refresh, so reference equality would never match.
                    var search = filteredWithPt.Select(f => f.Value as DataA2300Subunit).FirstOrDefault(f => prev != null && f != null && prev.UnitID == f.UnitID);

                    cboSubunits.DataSource = filteredWithPt;
                    cboSubunits.SelectedValue = search ?? filteredWithPt.Select(f => f.Value).FirstOrDefault();

                    // Falls back to the PT object so _selectedUnit is never null after a
                    // successful rebuild.
                    _selectedUnit = (cboSubunits.SelectedValue as DataA2300Subunit) ?? pt;
                    FillDescription();
                }
                finally
                {
                    _suspendEvent = false;
                }

                // Runs only after the full list path; the two early returns above skip it.
                if (additional != null)
                    additional.Invoke();
            };

            lock (_syncObject)
                WatchableExA2300.RefreshManually(new List<string> { _ipAddress }, GetLambdaSubunitStates, lambda, true);
        }

        /// <summary>
        /// Fixes the X axis to 0..240 for both areas, formats Y labels with three decimals and lets
        /// the user drag-select a Y range in 0.1 steps. X selection is turned off.
        /// </summary>
        private void InitializeChart()
        {
            Chart cht = chtTime;

            cht.Legends[0].CellColumns.Clear();

            foreach (var area in cht.ChartAreas)
            {
                area.AxisX.Minimum = 0;
                area.AxisX.Maximum = MAXIMUM_X;

                area.AxisX.LineColor = Color.DarkGray;

                area.AxisX.MajorTickMark.Interval = INTERVAL_GRID;
                area.AxisX.MajorTickMark.Size = 0.5f;
                area.AxisX.MajorTickMark.LineColor = Color.DarkGray;

                area.AxisX.MajorGrid.Interval = INTERVAL_TICK;
                area.AxisX.MajorGrid.LineColor = Color.Silver;

                area.AxisX.LabelStyle.Interval = INTERVAL_GRID;

                area.AxisX.LabelAutoFitMaxFontSize = 8;
                area.AxisX.LabelAutoFitMinFontSize = 8;
                area.AxisX.ScrollBar.BackColor = Color.White;
                area.AxisX.ScrollBar.ButtonColor = Color.WhiteSmoke;
                area.AxisX.ScrollBar.LineColor = Color.DarkGray;

                area.AxisX.IsMarksNextToAxis = false;

                area.AxisY.Crossing = 0;
                area.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
                area.AxisY.LineColor = Color.DarkGray;

                area.AxisY.MajorTickMark.Size = 0.5f;
                area.AxisY.MajorTickMark.LineColor = Color.DarkGray;

                area.AxisY.MajorGrid.LineColor = Color.Silver;

                area.AxisY.LabelStyle.Format = "F3";

                area.AxisY.LabelAutoFitMaxFontSize = 8;
                area.AxisY.LabelAutoFitMinFontSize = 8;
                area.AxisY.ScaleView.SmallScrollMinSize = 0.1;
                area.AxisY.ScrollBar.BackColor = Color.White;
                area.AxisY.ScrollBar.ButtonColor = Color.WhiteSmoke;
                area.AxisY.ScrollBar.LineColor = Color.DarkGray;

                area.AxisY.IsMarksNextToAxis = false;

                area.AxisY.Crossing = 0;

                area.CursorY.Interval = 0.1d;
                area.CursorY.IntervalOffset = 0.1d;
                area.CursorY.IsUserSelectionEnabled = true;
                area.CursorX.IsUserSelectionEnabled = false;
            }

            for (int i = 0; i < cht.Series.Count; i++)
            {
                Series srs = cht.Series[i];
                // Colors cycle through COLOR_LIST by series index, so series beyond its length
                // repeat colors.
                srs.Color = _ConstantsView.COLOR_LIST[i % _ConstantsView.COLOR_LIST.Length];
                srs.BorderWidth = 3;
            }
        }

        /// <summary>
        /// Rebuilds all six series from the whole buffer on every new sample rather than appending.
        /// </summary>
        private void FillChart()
        {
            Chart cht = chtTime;

            cht.Series[0].Points.Clear();
            cht.Series[1].Points.Clear();
            cht.Series[2].Points.Clear();
            cht.Series[3].Points.Clear();
            cht.Series[4].Points.Clear();
            cht.Series[5].Points.Clear();

            // A CT unit (UnitID up to 40) gets two stacked areas. PT or null gets the voltage area
            // at 88% height and hides the current area.
            if (_selectedUnit != null && _selectedUnit.UnitID <= 40)
            {
                chtTime.ChartAreas[0].Position = new ElementPosition(1, 11, 98, 42);
                chtTime.ChartAreas[1].Position = new ElementPosition(1, 57, 98, 42);

                chtTime.ChartAreas[1].Visible = true;
            }
            else
            {
                chtTime.ChartAreas[0].Position = new ElementPosition(1, 11, 98, 88);
                chtTime.ChartAreas[1].Visible = false;
            }

            if (_innerData == null)
                return;

            // Right-aligns the newest sample at x=239: with 3 samples beginX is 237, giving points
            // at 237, 238 and 239.
            int beginX = MAXIMUM_X - _innerData.Count;
            for (int i = 0; i < _innerData.Count; i++)
            {
                TrendRmsData item = _innerData.ElementAtOrDefault(i);
                if (item == null)
                    continue;

                if (item.ListCT == null)
                    item.ListCT = new List<TrendRmsItem>();

                // A missing PT item becomes a default item. NaN values are marked empty so the
                // line shows a gap instead of a point.
                TrendRmsItem pt = item.PT ?? new TrendRmsItem();
                cht.Series[0].Points.Add(new DataPoint(beginX + i, pt.A) { IsEmpty = float.IsNaN(pt.A) });
                cht.Series[1].Points.Add(new DataPoint(beginX + i, pt.B) { IsEmpty = float.IsNaN(pt.B) });
                cht.Series[2].Points.Add(new DataPoint(beginX + i, pt.C) { IsEmpty = float.IsNaN(pt.C) });

                if (_selectedUnit != null && _selectedUnit.UnitID <= 40)
                {
                    // Current comes from the CT entry with the selected UnitID; a missing entry is
                    // handled like the PT case above.
                    TrendRmsItem ct = item.ListCT.FirstOrDefault(f => f.UnitID == _selectedUnit.UnitID) ?? new TrendRmsItem();
                    cht.Series[3].Points.Add(new DataPoint(beginX + i, ct.A) { IsEmpty = float.IsNaN(ct.A) });
                    cht.Series[4].Points.Add(new DataPoint(beginX + i, ct.B) { IsEmpty = float.IsNaN(ct.B) });
                    cht.Series[5].Points.Add(new DataPoint(beginX + i, ct.C) { IsEmpty = float.IsNaN(ct.C) });
                }
            }

            AdjustChart();
        }
        #endregion

        #region Chart
        /// <summary>
        /// In auto mode each area's scale becomes the smallest SCALES value s with 4*s at least the
        /// largest absolute Y value. For example, with scales 50 and 100 and a peak of 230,
        /// 4*50=200 is too small and 100 is chosen. Hidden series still count, since filtering is
        /// by area only.
        /// </summary>
        private void AdjustChart()
        {
            var cht = chtTime;

            if (_isAutoHeight)
            {
                List<double> vList = cht.Series
                    .Where(f => f.ChartArea == cht.ChartAreas[0].Name)
                    .SelectMany(f => f.Points)
                    .SelectMany(f => f.YValues)
                    .Select(f => f > 0 ? f : -f)
                    .ToList();
                if (vList.Count > 0)
                {
                    List<double> lstV = _ConstantsView.SCALES.Where(f => f * 4 >= vList.Max()).ToList();

                    _deltaY1 = (lstV.Count > 0) ? lstV.Min() : _ConstantsView.SCALES.Max();
                    // The combo is disabled in auto mode, so this only updates the shown value and
                    // does not loop back through cboVScale_SelectedIndexChanged.
                    cboVScale.SelectedValue = _deltaY1;
                }

                List<double> iList = cht.Series
                    .Where(f => f.ChartArea == cht.ChartAreas[1].Name)
                    .SelectMany(f => f.Points)
                    .SelectMany(f => f.YValues)
                    .Select(f => f > 0 ? f : -f)
                    .ToList();
                if (iList.Count > 0)
                {
                    List<double> lstI = _ConstantsView.SCALES.Where(f => f * 4 >= iList.Max()).ToList();

                    _deltaY2 = (lstI.Count > 0) ? lstI.Min() : _ConstantsView.SCALES.Max();
                    cboIScale.SelectedValue = _deltaY2;
                }
            }

            // Both axes are fixed at 0 to four divisions, labeled every division.
            cht.ChartAreas[0].AxisY.Maximum = 4 * _deltaY1;
            cht.ChartAreas[0].AxisY.Minimum = 0;
            cht.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
            cht.ChartAreas[0].AxisY.Interval = _deltaY1;

            cht.ChartAreas[1].AxisY.Maximum = 4 * _deltaY2;
            cht.ChartAreas[1].AxisY.Minimum = 0;
            cht.ChartAreas[1].AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
            cht.ChartAreas[1].AxisY.Interval = _deltaY2;
        }

        private void ClearChart()
        {
            Chart cht = chtTime;

            _MyExtensions.InvokeLocal(this, () =>
            {
                cht.Series[0].Points.Clear();
                cht.Series[1].Points.Clear();
                cht.Series[2].Points.Clear();
                cht.Series[3].Points.Clear();
                cht.Series[4].Points.Clear();
                cht.Series[5].Points.Clear();
            });
        }

        /// <summary>
        /// Shows the selected unit's two descriptions; null texts become empty.
        /// </summary>
        private void FillDescription()
        {
            if (_selectedUnit == null)
            {
                usGroup.Text = string.Empty;
                usGroupUnits.Text = string.Empty;
            }
            else
            {
                usGroup.Text = _selectedUnit.Description ?? string.Empty;
                usGroupUnits.Text = _selectedUnit.DescriptionAlter ?? string.Empty;
            }
        }
        #endregion

        #region Lambdas
        /// <summary>
        /// Fetch callback for WatchableExA2300.RefreshManually; it reads the subunit states through
        /// the device's client.
        /// </summary>
        private List<ItemA2300SubunitStateInfo> GetLambdaSubunitStates(ModbusTcpClient d)
        {
            A2300Device aDev = (A2300Device)d;

            return aDev.GetAdvancedSubunitStateInfoList();
        }
        #endregion

        #region Event
        /// <summary>
        /// Hides a line by setting its width to 0, so its points stay and still count in
        /// auto-scaling. Indices 0–2 are V A–C and 3–5 are I A–C.
        /// </summary>
        private void SetVisible(int index, bool @checked)
        {
            chtTime.Series[index].BorderWidth = @checked ? 3 : 0;
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // The control removes and disposes itself only when its parent is a Panel.
            lock (_syncObject)
            {
                Panel pnlParent = (this.Parent as Panel);

                if (pnlParent != null)
                {
                    pnlParent.Controls.Remove(this);
                    this.Dispose();
                }
            }
        }

        private void cboSubunits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_suspendEvent)
                return;

            DataA2300Subunit unit = cboSubunits.SelectedValue as DataA2300Subunit;
            // Reselecting the same object does nothing, so the buffer is not re-polled.
            if (unit == _selectedUnit)
                return;

            _selectedUnit = unit;
            FillDescription();

            // The current axis may have been zoomed for the old unit.
            chtTime.ChartAreas[1].AxisY.ScaleView.ZoomReset(int.MaxValue);
            // Polls at once. The chart shows the new unit only once a poll returns a sample, since
            // FillChart runs only then, and the call is skipped if a poll is already running.
            RefreshMany();
        }

        private void cbVTotal_CheckedChanged(object sender, EventArgs e)
        {
            // Each phase box fires its own handler, which shows or hides its series.
            cbVPhaseA.Checked = cbVPhaseB.Checked = cbVPhaseC.Checked = cbVTotal.Checked;
        }

        private void cbVPhaseA_CheckedChanged(object sender, EventArgs e)
        {
            SetVisible(0, cbVPhaseA.Checked);
        }

        private void cbVPhaseB_CheckedChanged(object sender, EventArgs e)
        {
            SetVisible(1, cbVPhaseB.Checked);
        }

        private void cbVPhaseC_CheckedChanged(object sender, EventArgs e)
        {
            SetVisible(2, cbVPhaseC.Checked);
        }

        private void cbITotal_CheckedChanged(object sender, EventArgs e)
        {
            cbIPhaseA.Checked = cbIPhaseB.Checked = cbIPhaseC.Checked = cbITotal.Checked;
        }

        private void cbIPhaseA_CheckedChanged(object sender, EventArgs e)
        {
            SetVisible(3, cbIPhaseA.Checked);
        }

        private void cbIPhaseB_CheckedChanged(object sender, EventArgs e)
        {
            SetVisible(4, cbIPhaseB.Checked);
        }

        private void cbIPhaseC_CheckedChanged(object sender, EventArgs e)
        {
            SetVisible(5, cbIPhaseC.Checked);
        }

        private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            userLoading1.Visible = timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        private void timUpdate_Tick(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void chtTime_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void cbAutoScale_CheckedChanged(object sender, EventArgs e)
        {
            _isAutoHeight = cbAutoScale.Checked;
            // Manual scale combos can be used only while auto-scale is off; AdjustChart then
            // applies the current scales at once.
            cboVScale.Enabled = cboIScale.Enabled = !cbAutoScale.Checked;

            AdjustChart();
        }

        private void cboVScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes made by AdjustChart while auto-scale has the combo disabled.
            if (!cboVScale.Enabled)
                return;

            // Skips values that are not a double, such as those seen while the data source is
            // being bound.
            if (cboVScale.SelectedValue is double)
            {
                _deltaY1 = (double)cboVScale.SelectedValue;
                AdjustChart();
            }
        }

        private void cboIScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!cboIScale.Enabled)
                return;

            if (cboIScale.SelectedValue is double)
            {
                _deltaY2 = (double)cboIScale.SelectedValue;
                AdjustChart();
            }
        }

        private void cboVScale_EnabledChanged(object sender, EventArgs e)
        {
            // The combos are owner-drawn, so the text color is set here to show the disabled
            // state.
            cboVScale.ForeColor = cboVScale.Enabled ? SystemColors.WindowText : SystemColors.GrayText;
        }

        private void cboIScale_EnabledChanged(object sender, EventArgs e)
        {
            cboIScale.ForeColor = cboIScale.Enabled ? SystemColors.WindowText : SystemColors.GrayText;
        }
        #endregion

        #region Hostility
        /// <summary>
        /// Setting this also shows or hides the close button.
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return this._isUserDisposable;
            }
            set
            {
                this._isUserDisposable = value;
                this.ubClose.Visible = value;
            }
        }
        #endregion
    }
}
