/*
 * Shows live waveform and phasor data for one A2300 device address: a time chart with three
 * voltage series on the primary Y axis and three current series on the secondary Y axis, a phasor
 * diagram with six matching vectors, and a legend table of their magnitudes and angles. AssignMany
 * sets the address, and AssignSubunits then fills the module selector with the PT entry plus the
 * supported subunits. RefreshMany reads PT data, and CT data for the selected subunit, through
 * Lambda, then passes the result to FillChart and FillPhasor. The timer, the Refresh button and a
 * change of module all start these reads. AdjustChart sets both vertical scales, either from the
 * data or from the user's choice in the scale combo boxes. Index 0–5 means the same channel in the
 * chart series, the phasor values, the legend items and SetVisible, in the order V A, V B, V C, I
 * A, I B, I C.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using LanvoNix.Modbus.A2300.Waveform;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Drawing2D;
using LanvoNix.Presentation;
using LanvoNix.Modbus.Shared;

namespace LanvoNix.View.A2300.Measured.Other
{
    [ToolboxItem(false)]
    public partial class ViewA2300Waveform : UserControl, IPollable, IReportee<SharedTypeA2300>
    {
        /// <summary>
        /// When true, the close button is shown, so the user can remove this view from its parent
        /// panel through ubClose_Click.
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
                return;
            }
        }

        /// <summary>
        /// Unit ID given to the PT entry in the module selector. It is not below 40, so Lambda
        /// never reads CT data while the PT entry is selected.
        /// </summary>
        private const ushort PT_UNIT_ID = 65535;

        /// <summary>
        /// True while auto-scale is on. AdjustChart then picks both scales from the plotted data
        /// instead of from the combo boxes.
        /// </summary>
        private bool _isAutoHeight = true;

        /// <summary>
        /// Volts per division on the primary Y axis. The axis always spans −4 to +4 divisions,
        /// eight in total.
        /// </summary>
        private double _deltaY1;

        /// <summary>
        /// Amperes per division on the secondary Y axis, using the same ±4-division layout as
        /// _deltaY1.
        /// </summary>
        private double _deltaY2;

        /// <summary>
        /// Number of completed refresh callbacks, shown in the status line at the bottom.
        /// </summary>
        private int _count;

        /// <summary>
        /// The single device address being shown. AssignMany compares against it to skip
        /// reassigning the same address, and both reads poll only this address.
        /// </summary>
        private string _lastAddr;

        /// <summary>
        /// Module whose CT data Lambda reads. A null value or the PT entry means only PT data is
        /// read.
        /// </summary>
        private DataA2300Subunit _selectedUnit;

        private WiringMode _wiring = WiringMode.Wiring_3P4W;

        /// <summary>
        /// Counts timer ticks since the last reset. timUpdate_Tick uses it to decide when to reload
        /// the module list. A module change, opening the drop-down or a failed CT read in Lambda
        /// resets it to 0.
        /// </summary>
        private int _counterOfAssign;

        /// <summary>
        /// Set while AssignSubunits rebinds the module selector, so that
        /// cboSubunits_SelectedIndexChanged ignores the selection changes this causes.
        /// </summary>
        private bool _suspendEvent;

        private bool _isUserDisposable;

        /// <summary>
        /// Lock held by RefreshMany, AssignSubunits and ubClose_Click around starting a read or
        /// removing the control.
        /// </summary>
        private object _syncObject = new object();

        /// <summary>
        /// Sets up the chart, phasor and legend before any data arrives. The order matters:
        /// UpdateUnits writes into the phasor legend, so InitializePhasorLegend must run before it.
        /// </summary>
        public ViewA2300Waveform()
        {
            this.InitializeComponent();
            // The tab separator matches the tab in the Display texts that AssignSubunits builds,
            // such as "[PT]\tA2300".
            this.cboSubunits.InitializeSplit("\t", null, null, true, 30);
            this.cboSubunits.DisplayMember = "Display";
            this.cboSubunits.ValueMember = "Value";
            this._selectedUnit = null;
            FillDescription();
            // Both deltas are still 0 at this point. AdjustChart sets the Y axis bounds again once
            // data is plotted.
            InitializeChart(WaveformData.SIZE, 1);
            InitializePhasor();
            // The designer leaves this box unchecked, so setting it here runs
            // cbAutoScale_CheckedChanged. That handler disables both scale combo boxes, so their
            // SelectedIndexChanged handlers return early during the binding below.
            this.cbAutoScale.Checked = _isAutoHeight;
            // Rounds the current delta up to the nearest entry of SCALES. With the delta still 0,
            // every non-negative entry qualifies, so the smallest one is chosen; if none
            // qualifies, the largest scale is used.
            List<double> choice1 = (from f in _ConstantsView.SCALES
                where f >= _deltaY1
                select f).ToList();
            List<double> choice2 = (from f in _ConstantsView.SCALES
                where f >= _deltaY2
                select f).ToList();
            this._deltaY1 = choice1.Count > 0 ? choice1.Min() : _ConstantsView.SCALES.Max();
            this._deltaY2 = choice2.Count > 0 ? choice2.Min() : _ConstantsView.SCALES.Max();
            this.cboVScale.InitializeNormal(null, null);
            this.cboVScale.DisplayMember = "Display";
            this.cboVScale.ValueMember = "Value";
            this.cboVScale.DataSource = (from f in _ConstantsView.SCALES
                select new {Display = string.Format("{0:f1} [V]", f), Value = f}).ToList();
            this.cboVScale.SelectedValue = this._deltaY1;
            this.cboIScale.InitializeNormal(null, null);
            this.cboIScale.DisplayMember = "Display";
            this.cboIScale.ValueMember = "Value";
            this.cboIScale.DataSource = (from f in _ConstantsView.SCALES
                select new {Display = string.Format("{0:f1} [A]", f), Value = f}).ToList();
            this.cboIScale.SelectedValue = this._deltaY2;
            // Turns on double-buffered user painting for both panels so they repaint without
            // flicker when resized.
            _Extensions.SetStyle(this.pWaveform, ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                                    ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            _Extensions.SetStyle(this.pPhasor, ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                                  ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            _MyMethods.SetResizerWE(this.usRight, this, 50, 0);
            // The timer and the manual Refresh panel are kept mutually exclusive, matching
            // cbAutoRefresh_CheckedChanged.
            this.timUpdate.Enabled = this.cbAutoRefresh.Checked;
            this.pAuto.Enabled = !this.cbAutoRefresh.Checked;
            this.InitializePhasorLegend();
            this.UpdateUnits();
        }

        /// <summary>
        /// Switches the view to a new address. It returns false and does nothing if the address is
        /// unchanged. Otherwise it starts a reload of the module list and takes the wiring mode
        /// from the shared cache, falling back to 3P4W when no data is cached yet.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (singleAddress == this._lastAddr) return false;
            this._lastAddr = singleAddress;
            this.usCurrIPAddr.Text = singleAddress ?? string.Empty;
            this.AssignSubunits();
            var data = SharedA2300.GetData(this._lastAddr);
            this._wiring = data != null ? data.WiringMode : WiringMode.Wiring_3P4W;
            UpdateUnits();
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        /// <summary>
        /// Starts one read of waveform and phasor data for _lastAddr. The callback plots the first
        /// result, or clears the chart when the list is empty.
        /// </summary>
        public void RefreshMany()
        {
            Action<TimeSpan, List<DataA2300Waveform>> asyncResult = (TimeSpan ts, List<DataA2300Waveform> list) =>
            {
                bool isIgnoreSingle = false;
                // This return comes before the try block, so a callback that arrives after
                // disposal neither counts nor updates the status line.
                if (IsDisposed) return;
                try
                {
                    // An empty result list clears the plotted points but still goes through the
                    // finally block, so it counts as a refresh in the status line.
                    if (list.Count <= 0)
                    {
                        this.ClearChart();
                        return;
                    }

                    // Only the first item is used, since exactly one address is polled. A null
                    // item skips plotting and leaves the previous status text in place.
                    DataA2300Waveform data = list.ElementAtOrDefault(0);
                    if (data == null)
                    {
                        isIgnoreSingle = true;
                        return;
                    }
                    
                    // Relabels the voltage channels before plotting, in case RenewControl or
                    // AssignMany changed the wiring mode.
                    this.UpdateUnits();
                    this.FillChart(data);
                    this.FillPhasor(data);
                }
                finally
                {
                    // Runs on every path through the try block, including both early returns. This
                    // re-enables the Refresh button and advances the counter even when nothing was
                    // plotted.
                    this._count++;
                    if (!isIgnoreSingle)
                        this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", this._count,
                            DateTime.Now, ts.TotalMilliseconds);
                    this.usReset.Enabled = true;
                }
            };
            List<string> addrs = new List<string>() {this._lastAddr};
            lock (this._syncObject)
            {
                addrs.RefreshManually<DataA2300Waveform>(Lambda, asyncResult, true);
            }
        }

        /// <summary>
        /// Reacts to shared measurement updates only when the wiring mode of _lastAddr has actually
        /// changed, and then only relabels the channels.
        /// </summary>
        public void RenewControl(List<string> ipAddresses, SharedTypeA2300 sharedDataType)
        {
            if (!sharedDataType.HasFlag(SharedTypeA2300.Measurement)) return;
            var data = SharedA2300.GetData(this._lastAddr);
            if (data == null || this._wiring == data.WiringMode) return;
            this._wiring = data.WiringMode;
            this.UpdateUnits();
        }

        /// <summary>
        /// Reloads the module list from the device and rebuilds the selector. The PT entry is
        /// always first, followed by the supported subunits ordered by unit ID, and the previous
        /// selection is kept where possible. The optional action runs after a successful rebuild;
        /// the timer and the Refresh button pass RefreshMany here.
        /// </summary>
        private void AssignSubunits(Action additional = null)
        {
            Action<TimeSpan, List<List<ItemA2300SubunitStateInfo>>> asyncResult =
                (TimeSpan ts, List<List<ItemA2300SubunitStateInfo>> list) =>
                {
                    try
                    {
                        // Rebinding the DataSource and SelectedValue raises SelectedIndexChanged.
                        // Without this flag, that handler would reset _counterOfAssign and start
                        // an extra RefreshMany.
                        this._suspendEvent = true;
                        DataA2300Subunit hardwareUnit = new DataA2300Subunit()
                            {UnitID = PT_UNIT_ID, UnitType = 0};
                        // Entry for the PT itself. Its UnitID of 65535 makes Lambda read only PT
                        // data when it is selected.
                        var dPT = new {Display = "[PT]\tA2300", Value = (object) hardwareUnit, UnitID = PT_UNIT_ID};
                        var inheritItems = Enumerable.Repeat(dPT, 1).ToArray();
                        // With no result, the selector holds only the PT entry. The return leaves
                        // the lambda, so the additional action is skipped on this path.
                        if (list.Count <= 0)
                        {
                            this.cboSubunits.DataSource = inheritItems;
                            this.cboSubunits.SelectedValue =
                                inheritItems.Select(f => f.Value).FirstOrDefault();
                            this._selectedUnit = this.cboSubunits.SelectedValue as DataA2300Subunit;
                            FillDescription();
                            return;
                        }

                        // A null first result is handled the same way as an empty list: PT entry
                        // only, and no additional action.
                        List<ItemA2300SubunitStateInfo> source = list.ElementAtOrDefault(0);
                        if (source == null)
                        {
                            this.cboSubunits.DataSource = inheritItems;
                            this.cboSubunits.SelectedValue =
                                inheritItems.Select(f => f.Value).FirstOrDefault();
                            this._selectedUnit = this.cboSubunits.SelectedValue as DataA2300Subunit;
                            FillDescription();
                            return;
                        }

                        // определяем список поддерживаемых продуктов 
                        ManagedSubunitType[] validItems = new ManagedSubunitType[]
                        {
                            ManagedSubunitType.CT3P,
                            ManagedSubunitType.CT1P2F,
                            ManagedSubunitType.CT1P,
                            ManagedSubunitType.CT1P3,
                            ManagedSubunitType.CT1P3FD,
                            ManagedSubunitType.CT1P3F
                        };
                        // Keeps only entries that resolve to a DataA2300Subunit, have a unit ID
                        // below 40 (the same limit Lambda uses for CT reads), and are one of the
                        // six supported CT product types.
                        var adaptItems = (from f in source
                            let product = SubunitTypeTranslater.GetProductType(f.UnitType)
                            let hardware = DataA2300Subunit.GetDataSubunit(f.UnitID, f.UnitType,f.Optional, source)
                            let unitID = f.UnitID
                            let unitType = f.UnitType
                            select new {product, hardware, unitID, unitType}
                            into f
                            where f.hardware != null && f.unitID < 40 && validItems.Contains(f.product)
                            orderby f.unitID
                            select new {Display = f.hardware.FullName, Value = (object) f.hardware, UnitID = f.unitID}).ToList();
                        // If the selected module has disappeared from the device, it is kept as an
                        // "Invalid Module" entry. This stops the user's choice from silently
                        // jumping back to the PT.
                        if (this._selectedUnit != null &&
                            this._selectedUnit.UnitID != PT_UNIT_ID &&
                            adaptItems.All(f => f.UnitID != this._selectedUnit.UnitID))
                            adaptItems.Add(new
                            {
                                Display = string.Format("[{0}]\tInvalid Module", this._selectedUnit.UnitID),
                                Value = (object) this._selectedUnit,
                                UnitID = this._selectedUnit.UnitID
                            });

                        // добавить в список выбора
                        DataA2300Subunit prev = this.cboSubunits.SelectedValue as DataA2300Subunit;
                        var cboItems = inheritItems.Concat(adaptItems).ToArray();
                        // Reselects by UnitID rather than by reference, because GetDataSubunit
                        // builds new objects on every reload. For example, if unit 3 was selected
                        // and is still present, its new object is selected.
                        DataA2300Subunit found = cboItems.Select(f => f.Value as DataA2300Subunit)
                            .FirstOrDefault(f => prev != null && f != null && prev.UnitID == f.UnitID);
                        this.cboSubunits.DataSource = cboItems;
                        // When there is no match, the first item is selected, which is always the
                        // PT entry.
                        this.cboSubunits.SelectedValue = found ??
                                                         cboItems.Select(f => f.Value).FirstOrDefault();
                        // Falls back to the PT entry if the selected value is not a
                        // DataA2300Subunit.
                        this._selectedUnit = this.cboSubunits.SelectedValue as DataA2300Subunit ?? hardwareUnit;
                        FillDescription();
                    }
                    finally
                    {
                        this._suspendEvent = false;
                    }

                    // Runs after _suspendEvent is cleared, so a RefreshMany passed in here uses
                    // the new _selectedUnit.
                    if (additional != null) additional();
                };
            List<string> addrs = new List<string>() {this._lastAddr};
            lock (this._syncObject)
            {
                addrs.RefreshManually<List<ItemA2300SubunitStateInfo>>(SubunitStatesLambda, asyncResult, true);
            }
        }

        /// <summary>
        /// Creates the six phasor vectors in channel order 0–5. Their colors use the same
        /// COLOR_LIST indexes as the chart series and the legend items, so each channel shows one
        /// color everywhere.
        /// </summary>
        private void InitializePhasor()
        {
            ValuePhasor vp1 = new ValuePhasor()
            {
                Phase = ValuePhasor.PhaseType.A,
                Domain = ValuePhasor.DomainType.Voltage,
                LineEndCap = LineCap.ArrowAnchor,
                LineWidth = 4f,
                LineColor = _ConstantsView.COLOR_LIST[0]
            };
            ValuePhasor vp2 = new ValuePhasor()
            {
                Phase = ValuePhasor.PhaseType.B,
                Domain = ValuePhasor.DomainType.Voltage,
                LineEndCap = LineCap.ArrowAnchor,
                LineWidth = 4f,
                LineColor = _ConstantsView.COLOR_LIST[1]
            };
            ValuePhasor vp3 = new ValuePhasor()
            {
                Phase = ValuePhasor.PhaseType.C,
                Domain = ValuePhasor.DomainType.Voltage,
                LineEndCap = LineCap.ArrowAnchor,
                LineWidth = 4f,
                LineColor = _ConstantsView.COLOR_LIST[2]
            };
            ValuePhasor vp4 = new ValuePhasor()
            {
                Phase = ValuePhasor.PhaseType.A,
                Domain = ValuePhasor.DomainType.Current,
                LineEndCap = LineCap.ArrowAnchor,
                LineWidth = 4f,
                LineColor = _ConstantsView.COLOR_LIST[3]
            };
            ValuePhasor vp5 = new ValuePhasor()
            {
                Phase = ValuePhasor.PhaseType.B,
                Domain = ValuePhasor.DomainType.Current,
                LineEndCap = LineCap.ArrowAnchor,
                LineWidth = 4f,
                LineColor = _ConstantsView.COLOR_LIST[4]
            };
            ValuePhasor vp6 = new ValuePhasor()
            {
                Phase = ValuePhasor.PhaseType.C,
                Domain = ValuePhasor.DomainType.Current,
                LineEndCap = LineCap.ArrowAnchor,
                LineWidth = 4f,
                LineColor = _ConstantsView.COLOR_LIST[5]
            };
            // FillPhasor and SetVisible access these entries by index, so this order must match
            // the chart series order.
            this.userPhasor1.Values = new List<ValuePhasor>();
            this.userPhasor1.Values.Add(vp1);
            this.userPhasor1.Values.Add(vp2);
            this.userPhasor1.Values.Add(vp3);
            this.userPhasor1.Values.Add(vp4);
            this.userPhasor1.Values.Add(vp5);
            this.userPhasor1.Values.Add(vp6);
        }

        /// <summary>
        /// Sets up the X axis for countSample × countCycle samples, with eight major steps. It also
        /// sets both Y axes to ±4 divisions of the current deltas and colors each series from
        /// COLOR_LIST, wrapping around with a modulo if there are more series than colors.
        /// </summary>
        private void InitializeChart(int countSample, int countCycle)
        {
            Chart cht = this.chtTime;
            // легенда
            cht.Legends[0].CellColumns.Clear();
            // ось координат
            foreach (ChartArea chtArea in cht.ChartAreas)
            {
                chtArea.AxisX.Minimum = 0;
                chtArea.AxisX.Maximum = countSample * countCycle;
                chtArea.AxisX.LineColor = Color.Gray;
                // countSample × countCycle is an integer product, divided by 8 as a float. With
                // countCycle 1, as the constructor passes, the major interval is WaveformData.SIZE
                // / 8.
                chtArea.AxisX.MajorTickMark.Interval = countSample * countCycle / 8f;
                chtArea.AxisX.MajorTickMark.Size = .5f;
                chtArea.AxisX.MajorTickMark.LineColor = Color.Gray;
                chtArea.AxisX.MajorGrid.Interval = countSample * countCycle / 8f;
                chtArea.AxisX.MajorGrid.LineColor = Color.Silver;
                chtArea.AxisX.MinorGrid.Interval = countSample / 8f;
                chtArea.AxisX.MinorGrid.Enabled = true;
                chtArea.AxisX.MinorGrid.LineColor = Color.Gainsboro;
                chtArea.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
                chtArea.AxisX.LabelStyle.IntervalOffset = 0;
                chtArea.AxisX.LabelStyle.Interval = countSample / 8f;
                chtArea.AxisX.LabelStyle.IsStaggered = false;
                chtArea.AxisX.LabelAutoFitMaxFontSize = 8;
                chtArea.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
                // With IntervalAutoMode.FixedCount and the interval equal to the delta, the span
                // from −4·delta to +4·delta gives eight gridlines.
                chtArea.AxisY.Maximum = +4 * this._deltaY1;
                chtArea.AxisY.Minimum = -4 * this._deltaY1;
                chtArea.AxisY.Interval = this._deltaY1;
                chtArea.AxisY.LineColor = Color.Gray;
                chtArea.AxisY.LabelAutoFitMaxFontSize = 8;
                chtArea.AxisY.MajorTickMark.Size = .5f;
                chtArea.AxisY.MajorTickMark.LineColor = Color.Gray;
                chtArea.AxisY.MajorGrid.LineColor = Color.Silver;
                chtArea.AxisY2.IntervalAutoMode = IntervalAutoMode.FixedCount;
                chtArea.AxisY2.Maximum = +4 * this._deltaY2;
                chtArea.AxisY2.Minimum = -4 * this._deltaY2;
                chtArea.AxisY2.Interval = this._deltaY2;
                chtArea.AxisY2.LineColor = Color.Gray;
                chtArea.AxisY2.LabelAutoFitMaxFontSize = 8;
                chtArea.AxisY2.MajorTickMark.Size = .5f;
                chtArea.AxisY2.MajorTickMark.LineColor = Color.Gray;
                chtArea.AxisY2.MajorGrid.LineColor = Color.Silver;
            }

            // This overrides the BorderWidth of 3 set in the designer. SetVisible later switches a
            // series between 3 and 0.
            for (int i = 0; i < cht.Series.Count; i++)
            {
                Series s = cht.Series[i];
                s.BorderWidth = 2;
                s.Color = _ConstantsView.COLOR_LIST[i % _ConstantsView.COLOR_LIST.Length];
            }
        }

        /// <summary>
        /// Builds the table legend for the phasor panel with four columns: symbol, channel name,
        /// magnitude and phase. The last two cells of each item start empty and are filled by
        /// FillPhasor; UpdateUnits rewrites the name cell.
        /// </summary>
        private void InitializePhasorLegend()
        {
            Font fontSN = new Font("Segoe UI",8f);
            Legend legend = new Legend();
            legend.Docking = Docking.Top;
            legend.Alignment = StringAlignment.Center;
            legend.Font = fontSN;
            legend.HeaderSeparator = LegendSeparatorStyle.Line;
            legend.HeaderSeparatorColor = SystemColors.ActiveBorder;
            legend.IsTextAutoFit = true;
            legend.MaximumAutoSize = 100;
            legend.Name = "Legend1";
            legend.TitleFont = fontSN;
            // Cell column
            legend.IsTextAutoFit = false;
            legend.CellColumns.Add(new LegendCellColumn());
            legend.CellColumns.Add(new LegendCellColumn());
            // The third column (cell index 2) holds the magnitude. It is shared by voltage and
            // current rows, hence the two units in the header.
            legend.CellColumns.Add(new LegendCellColumn() {HeaderFont = fontSN, HeaderAlignment = StringAlignment.Far, HeaderText = "Magnitude\r\n[V] [A]"});
            legend.CellColumns.Add(new LegendCellColumn() {HeaderFont = fontSN, HeaderAlignment = StringAlignment.Far, HeaderText = "Phase\r\n[deg]"});
            // Custom items
            LegendItem item1 = new LegendItem(){Color = _ConstantsView.COLOR_LIST[0], BorderWidth = 3, ImageStyle = LegendImageStyle.Line};
            // Every item gets exactly four cells, in column order. FillPhasor writes to Cells[2]
            // and Cells[3], and UpdateUnits writes to Cells[1].
            item1.Cells.Add(new LegendCell(){CellType = LegendCellType.SeriesSymbol});
            item1.Cells.Add(new LegendCell(){CellType = LegendCellType.Text, Text = "V A"});
            item1.Cells.Add(new LegendCell(){CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight});
            item1.Cells.Add(new LegendCell(){CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight});
            LegendItem item2 = new LegendItem(){Color = _ConstantsView.COLOR_LIST[1], BorderWidth = 3, ImageStyle = LegendImageStyle.Line};
            item2.Cells.Add(new LegendCell(){CellType = LegendCellType.SeriesSymbol});
            item2.Cells.Add(new LegendCell(){CellType = LegendCellType.Text, Text = "V B"});
            item2.Cells.Add(new LegendCell(){CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight});
            item2.Cells.Add(new LegendCell(){CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight});
            LegendItem item3 = new LegendItem(){Color = _ConstantsView.COLOR_LIST[2], BorderWidth = 3, ImageStyle = LegendImageStyle.Line};
            item3.Cells.Add(new LegendCell(){CellType = LegendCellType.SeriesSymbol});
            item3.Cells.Add(new LegendCell(){CellType = LegendCellType.Text, Text = "V C"});
            item3.Cells.Add(new LegendCell(){CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight});
            item3.Cells.Add(new LegendCell(){CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight});
            LegendItem item4 = new LegendItem(){Color = _ConstantsView.COLOR_LIST[3], BorderWidth = 3, ImageStyle = LegendImageStyle.Line};
            item4.Cells.Add(new LegendCell(){CellType = LegendCellType.SeriesSymbol});
            item4.Cells.Add(new LegendCell(){CellType = LegendCellType.Text, Text = "I A"});
            item4.Cells.Add(new LegendCell(){CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight});
            item4.Cells.Add(new LegendCell(){CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight});
            LegendItem item5 = new LegendItem(){Color = _ConstantsView.COLOR_LIST[4], BorderWidth = 3, ImageStyle = LegendImageStyle.Line};
            item5.Cells.Add(new LegendCell(){CellType = LegendCellType.SeriesSymbol});
            item5.Cells.Add(new LegendCell(){CellType = LegendCellType.Text, Text = "I B"});
            item5.Cells.Add(new LegendCell(){CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight});
            item5.Cells.Add(new LegendCell(){CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight});
            LegendItem item6 = new LegendItem(){Color = _ConstantsView.COLOR_LIST[5], BorderWidth = 3, ImageStyle = LegendImageStyle.Line};
            item6.Cells.Add(new LegendCell(){CellType = LegendCellType.SeriesSymbol});
            item6.Cells.Add(new LegendCell(){CellType = LegendCellType.Text, Text = "I C"});
            item6.Cells.Add(new LegendCell(){CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight});
            item6.Cells.Add(new LegendCell(){CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight});
            legend.CustomItems.Add(item1);
            legend.CustomItems.Add(item2);
            legend.CustomItems.Add(item3);
            legend.CustomItems.Add(item4);
            legend.CustomItems.Add(item5);
            legend.CustomItems.Add(item6);
            // This legend sits in scPhasor.Panel1, which the designer collapses; cbLegendVisible
            // shows it.
            this.chtPhasorLegend.Legends.Add(legend);
        }

        /// <summary>
        /// Replots all six series from one read. Each Y value is the raw sample multiplied by that
        /// phase's scale factor, and X is the sample index, from 0 to SIZE−1.
        /// </summary>
        private void FillChart(DataA2300Waveform data)
        {
            Chart cht = this.chtTime;
            cht.Series[0].Points.Clear();
            cht.Series[1].Points.Clear();
            cht.Series[2].Points.Clear();
            cht.Series[3].Points.Clear();
            cht.Series[4].Points.Clear();
            cht.Series[5].Points.Clear();
            // The series are cleared first, so null data, or a missing PT or CT part, leaves those
            // series empty instead of stale.
            if (data == null) return;
            // добавить точки
            WaveformData waveformPT = data.WaveformPT;
            // PT data goes to series 0–2, which use the primary (voltage) axis.
            if (waveformPT != null)
            {
                for (int i = 0; i < WaveformData.SIZE; i++)
                {
                    cht.Series[0].Points.AddXY(i, waveformPT.PhaseA_ScaleFactor * waveformPT.PhaseA_Waveform[i]);
                    cht.Series[1].Points.AddXY(i, waveformPT.PhaseB_ScaleFactor * waveformPT.PhaseB_Waveform[i]);
                    cht.Series[2].Points.AddXY(i, waveformPT.PhaseC_ScaleFactor * waveformPT.PhaseC_Waveform[i]);
                }
            }

            // CT data goes to series 3–5, which the designer puts on the secondary (current) axis.
            // This data is only present when Lambda read a subunit.
            WaveformData waveformCT = data.WaveformCT;
            if (waveformCT != null)
            {
                for (int i = 0; i < WaveformData.SIZE; i++)
                {
                    cht.Series[3].Points.AddXY(i, waveformCT.PhaseA_ScaleFactor * waveformCT.PhaseA_Waveform[i]);
                    cht.Series[4].Points.AddXY(i, waveformCT.PhaseB_ScaleFactor * waveformCT.PhaseB_Waveform[i]);
                    cht.Series[5].Points.AddXY(i, waveformCT.PhaseC_ScaleFactor * waveformCT.PhaseC_Waveform[i]);
                }
            }

            // корректировать
            this.AdjustChart();
        }

        /// <summary>
        /// Applies the deltas to both Y axes. In auto mode it first recomputes each delta from the
        /// plotted peak: the smallest entry of SCALES whose four divisions reach the largest
        /// absolute Y value on that axis. For example, if SCALES held 50, 100 and 200 and the
        /// voltage peak were 325, the filter would keep 100 and 200 (400 and 800 are both ≥ 325)
        /// and pick 100, so the axis would span −400 to +400.
        /// </summary>
        private void AdjustChart()
        {
            Chart cht = this.chtTime;
            if (this._isAutoHeight)
            {
                // вычислить max деления, достаточные
                List<double> vList = (from f in cht.Series
                    where f.YAxisType == AxisType.Primary
                    from f2 in f.Points
                    from f3 in f2.YValues
                    select (f3 > 0 ? f3 : -f3)).ToList();
                // With no points on the axis, the delta keeps its previous value.
                if (vList.Count > 0)
                {
                    // When even the largest scale times four is below the peak, choiceV is empty
                    // and the largest scale is used, so the trace is clipped.
                    List<double> choiceV = (from f in _ConstantsView.SCALES
                        where f * 4 >= vList.Max()
                        select f).ToList();
                    this._deltaY1 = choiceV.Count > 0 ? choiceV.Min() : _ConstantsView.SCALES.Max();
                    // In auto mode this combo box is disabled, so its SelectedIndexChanged handler
                    // returns early and does not call AdjustChart again.
                    this.cboVScale.SelectedValue = this._deltaY1;
                }

                // Hidden series keep their points (SetVisible only sets BorderWidth to 0), so they
                // still count toward this peak.
                List<double> iList = (from f in cht.Series
                    where f.YAxisType == AxisType.Secondary
                    from f2 in f.Points
                    from f3 in f2.YValues
                    select (f3 > 0 ? f3 : -f3)).ToList();
                if (iList.Count > 0)
                {
                    List<double> choiceI = (from f in _ConstantsView.SCALES
                        where f * 4 >= iList.Max()
                        select f).ToList();
                    this._deltaY2 = choiceI.Count > 0 ? choiceI.Min() : _ConstantsView.SCALES.Max();
                    this.cboIScale.SelectedValue = this._deltaY2;
                }
            }

            // These run in both modes. In manual mode the deltas come from the combo box handlers.
            cht.ChartAreas[0].AxisY.Maximum = +4 * this._deltaY1;
            cht.ChartAreas[0].AxisY.Minimum = -4 * this._deltaY1;
            cht.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
            cht.ChartAreas[0].AxisY.Interval = this._deltaY1;
            cht.ChartAreas[0].AxisY2.Maximum = +4 * this._deltaY2;
            cht.ChartAreas[0].AxisY2.Minimum = -4 * this._deltaY2;
            cht.ChartAreas[0].AxisY2.IntervalAutoMode = IntervalAutoMode.FixedCount;
            cht.ChartAreas[0].AxisY2.Interval = this._deltaY2;
        }

        private void ClearChart()
        {
            Chart cht = this.chtTime;
            this.InvokeLocal(() =>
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
        /// Renames the three voltage channels to match the wiring mode, in the chart legend, the
        /// check boxes and the phasor legend. Wiring modes not listed here leave the current names
        /// unchanged.
        /// </summary>
        private void UpdateUnits()
        {
            string units;
            switch (this._wiring)
            {
                // The 3P3O and 3P3W modes use line-to-line names (AB, BC, CA).
                case WiringMode.Wiring_3P3O:
                case WiringMode.Wiring_3P3W:
                    this.chtPhasorLegend.Legends[0].CustomItems[0].Cells[1].Text = "V AB";
                    this.chtPhasorLegend.Legends[0].CustomItems[1].Cells[1].Text = "V BC";
                    this.chtPhasorLegend.Legends[0].CustomItems[2].Cells[1].Text = "V CA";
                    this.chtTime.Series[0].LegendText = this.cbVPhaseA.Text = units = "V AB";
                    this.chtTime.Series[1].LegendText = this.cbVPhaseB.Text = units = "V BC";
                    this.chtTime.Series[2].LegendText = this.cbVPhaseC.Text = units = "V CA";
                    break;
                // The 1P2W, 1P3W and 3P4W modes use per-phase names.
                case WiringMode.Wiring_1P2W:
                case WiringMode.Wiring_1P3W:
                case WiringMode.Wiring_3P4W:
                    this.chtPhasorLegend.Legends[0].CustomItems[0].Cells[1].Text = "V A";
                    this.chtPhasorLegend.Legends[0].CustomItems[1].Cells[1].Text = "V B";
                    this.chtPhasorLegend.Legends[0].CustomItems[2].Cells[1].Text = "V C";
                    this.chtTime.Series[0].LegendText = this.cbVPhaseA.Text = units = "V A";
                    this.chtTime.Series[1].LegendText = this.cbVPhaseB.Text = units = "V B";
                    this.chtTime.Series[2].LegendText = this.cbVPhaseC.Text = units = "V C";
                    break;
            }
        }

        /// <summary>
        /// Copies the PT and CT phasor coordinates into vectors 0–2 and 3–5, zeroing any part that
        /// is missing. It then lets each vector compute its length and angle, and writes both into
        /// the legend with one decimal.
        /// </summary>
        private void FillPhasor(DataA2300Waveform data)
        {
            if (data.PhasorPT != null)
            {
                this.userPhasor1.Values[0].X = data.PhasorPT.PhaseA_X;
                this.userPhasor1.Values[0].Y = data.PhasorPT.PhaseA_Y;
                this.userPhasor1.Values[1].X = data.PhasorPT.PhaseB_X;
                this.userPhasor1.Values[1].Y = data.PhasorPT.PhaseB_Y;
                this.userPhasor1.Values[2].X = data.PhasorPT.PhaseC_X;
                this.userPhasor1.Values[2].Y = data.PhasorPT.PhaseC_Y;
            }
            else
            {
                this.userPhasor1.Values[0].X = 0f;
                this.userPhasor1.Values[0].Y = 0f;
                this.userPhasor1.Values[1].X = 0f;
                this.userPhasor1.Values[1].Y = 0f;
                this.userPhasor1.Values[2].X = 0f;
                this.userPhasor1.Values[2].Y = 0f;
            }

            if (data.PhasorCT != null)
            {
                this.userPhasor1.Values[3].X = data.PhasorCT.PhaseA_X;
                this.userPhasor1.Values[3].Y = data.PhasorCT.PhaseA_Y;
                this.userPhasor1.Values[4].X = data.PhasorCT.PhaseB_X;
                this.userPhasor1.Values[4].Y = data.PhasorCT.PhaseB_Y;
                this.userPhasor1.Values[5].X = data.PhasorCT.PhaseC_X;
                this.userPhasor1.Values[5].Y = data.PhasorCT.PhaseC_Y;
            }
            else
            {
                this.userPhasor1.Values[3].X = 0f;
                this.userPhasor1.Values[3].Y = 0f;
                this.userPhasor1.Values[4].X = 0f;
                this.userPhasor1.Values[4].Y = 0f;
                this.userPhasor1.Values[5].X = 0f;
                this.userPhasor1.Values[5].Y = 0f;
            }

            // Relies on Values having the same count and order as the six legend items built in
            // InitializePhasorLegend.
            for (int i = 0; i < this.userPhasor1.Values.Count; i++)
            {
                this.userPhasor1.Values[i].Calculate();
                this.chtPhasorLegend.Legends[0].CustomItems[i].Cells[2].Text = string.Format("{0:f1}",
                    this.userPhasor1.Values[i].LineLength);
                this.chtPhasorLegend.Legends[0].CustomItems[i].Cells[3].Text = string.Format("{0:f1}",
                    this.userPhasor1.Values[i].Angle);
            }

            this.userPhasor1.Invalidate();
        }

        /// <summary>
        /// Shows the selected module's two description texts. A null module or null text shows as
        /// empty.
        /// </summary>
        private void FillDescription()
        {
            if (_selectedUnit == null)
            {
                this.usGroup.Text = string.Empty;
                this.usGroupUnits.Text = string.Empty;
            }
            else
            {
                this.usGroup.Text = _selectedUnit.Description ?? string.Empty;
                this.usGroupUnits.Text = _selectedUnit.DescriptionAlter ?? string.Empty;
            }
        }

        /// <summary>
        /// Runs for the polled device and returns PT waveform and phasor data. CT waveform and
        /// phasor data are added only for a selected module with a unit ID below 40.
        /// </summary>
        private DataA2300Waveform Lambda(ModbusTcpClient d)
        {
            A2300Device xd = (A2300Device) d;
            xd.SetAggregationSelection(LanvoNix.Modbus.A2300.Measured.AggregationSelection.BaseAggregation, null);
            DataA2300Waveform data = new DataA2300Waveform();
            data.WaveformPT = xd.GetWaveformDataPT();
            data.PhasorPT = xd.GetPhasorDataPT();
            if (this._selectedUnit != null)
            {
                ushort unitID = this._selectedUnit.UnitID;
                // The PT entry's UnitID of 65535 fails this test, so selecting it reads PT data
                // only.
                if (unitID < 40)
                {
                    data.WaveformCT = xd.GetWaveformDataSubunit(unitID);
                    data.PhasorCT = xd.GetPhasorDataCT(unitID);
                    // A failed CT read resets the tick counter, so the next three timer ticks
                    // reload the module list.
                    if (data.WaveformCT == null || data.PhasorCT == null) this._counterOfAssign = 0;
                }
            }

            return data;
        }

        private List<ItemA2300SubunitStateInfo> SubunitStatesLambda(ModbusTcpClient d)
        {
            A2300Device xd = (A2300Device) d;
            return xd.GetAdvancedSubunitStateInfoList();
        }

        /// <summary>
        /// Hides or shows one channel, by index 0–5, in both the chart and the phasor. A hidden
        /// series keeps its points but gets a border width of 0.
        /// </summary>
        private void SetVisible(int index, bool @checked)
        {
            this.chtTime.Series[index].BorderWidth = @checked ? 3 : 0;
            this.userPhasor1.Values[index].Visible = @checked;
            this.userPhasor1.Invalidate();
        }

        /// <summary>
        /// Reloads the module list first, then refreshes, so a manual refresh also picks up module
        /// changes.
        /// </summary>
        private void usReset_Click(object sender, EventArgs e)
        {
            this.AssignSubunits(this.RefreshMany);
        }

        /// <summary>
        /// Only removes and disposes the control when its parent is a Panel; with any other parent,
        /// nothing happens. Holding _syncObject keeps this from overlapping the lock-guarded start
        /// of a read.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (this._syncObject)
            {
                Panel pp = this.Parent as Panel;
                if (pp == null) return;
                pp.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// Handles selection changes made by the user, since AssignSubunits sets _suspendEvent
        /// during its own rebinding. It resets the tick counter, so the next three ticks reload the
        /// module list, and reads the newly selected module at once.
        /// </summary>
        private void cboSubunits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._suspendEvent) return;
            this._counterOfAssign = 0;
            this._selectedUnit = this.cboSubunits.SelectedValue as DataA2300Subunit;
            FillDescription();
            this.RefreshMany();
        }

        /// <summary>
        /// Opening the list resets the counter, so the following timer ticks reload the module
        /// list.
        /// </summary>
        private void cboSubunits_DropDown(object sender, EventArgs e)
        {
            this._counterOfAssign = 0;
        }

        /// <summary>
        /// Setting all three phase boxes raises their own CheckedChanged handlers, which call
        /// SetVisible. A box that already has the same state raises no event.
        /// </summary>
        private void cbVTotal_CheckedChanged(object sender, EventArgs e)
        {
            this.cbVPhaseA.Checked = this.cbVPhaseB.Checked = this.cbVPhaseC.Checked = this.cbVTotal.Checked;
        }

        private void cbVPhaseA_CheckedChanged(object sender, EventArgs e)
        {
            this.SetVisible(0, this.cbVPhaseA.Checked);
        }

        private void cbVPhaseB_CheckedChanged(object sender, EventArgs e)
        {
            this.SetVisible(1, this.cbVPhaseB.Checked);
        }

        private void cbVPhaseC_CheckedChanged(object sender, EventArgs e)
        {
            this.SetVisible(2, this.cbVPhaseC.Checked);
        }

        private void cbITotal_CheckedChanged(object sender, EventArgs e)
        {
            this.cbIPhaseA.Checked = this.cbIPhaseB.Checked = this.cbIPhaseC.Checked = this.cbITotal.Checked;
        }

        private void cbIPhaseA_CheckedChanged(object sender, EventArgs e)
        {
            this.SetVisible(3, this.cbIPhaseA.Checked);
        }

        private void cbIPhaseB_CheckedChanged(object sender, EventArgs e)
        {
            this.SetVisible(4, this.cbIPhaseB.Checked);
        }

        private void cbIPhaseC_CheckedChanged(object sender, EventArgs e)
        {
            this.SetVisible(5, this.cbIPhaseC.Checked);
        }

        /// <summary>
        /// Auto-polling and the manual Refresh button are mutually exclusive.
        /// </summary>
        private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            this.timUpdate.Enabled = this.cbAutoRefresh.Checked;
            this.pAuto.Enabled = !this.cbAutoRefresh.Checked;
        }

        private void cbLabelVisible_CheckedChanged(object sender, EventArgs e)
        {
            this.userPhasor1.LabelVisible = this.cbLabelVisible.Checked;
        }

        /// <summary>
        /// The legend panel is collapsed exactly when the check box is cleared.
        /// </summary>
        private void cbLegendVisible_CheckedChanged(object sender, EventArgs e)
        {
            this.scPhasor.Panel1Collapsed = !this.cbLegendVisible.Checked;
        }

        /// <summary>
        /// Each tick reads data. Ticks 1–3 after a reset, and then every fifth tick, reload the
        /// module list first. For example, after a reset to 0, ticks 1, 2, 3, 5 and 10 reload the
        /// list, while ticks 4, 6, 7, 8 and 9 only refresh.
        /// </summary>
        private void timUpdate_Tick(object sender, EventArgs e)
        {
            this._counterOfAssign++;
            if (_counterOfAssign <= 3 || _counterOfAssign % 5 == 0)
            {
                this.AssignSubunits(this.RefreshMany);
            }
            else
            {
                this.RefreshMany();
            }
        }

        /// <summary>
        /// Disabling the combo boxes in auto mode both grays them out, through their EnabledChanged
        /// handlers, and makes their SelectedIndexChanged handlers ignore the values AdjustChart
        /// writes back.
        /// </summary>
        private void cbAutoScale_CheckedChanged(object sender, EventArgs e)
        {
            this._isAutoHeight = this.cbAutoScale.Checked;
            this.cboVScale.Enabled = this.cboIScale.Enabled = !this.cbAutoScale.Checked;
            this.AdjustChart();
        }

        /// <summary>
        /// Only takes effect in manual mode. It applies the chosen volts per division to the
        /// primary axis.
        /// </summary>
        private void cboVScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.cboVScale.Enabled) return;
            // Ignores a SelectedValue that is not a double, such as null when nothing is selected.
            if (this.cboVScale.SelectedValue is double)
            {
                this._deltaY1 = (double) this.cboVScale.SelectedValue;
                this.AdjustChart();
            }
        }

        private void cboIScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.cboIScale.Enabled) return;
            if (this.cboIScale.SelectedValue is double)
            {
                this._deltaY2 = (double) this.cboIScale.SelectedValue;
                this.AdjustChart();
            }
        }

        /// <summary>
        /// Grays the text while the combo box is disabled in auto-scale mode.
        /// </summary>
        private void cboVScale_EnabledChanged(object sender, EventArgs e)
        {
            this.cboVScale.ForeColor = cboVScale.Enabled ? SystemColors.WindowText : SystemColors.GrayText;
        }

        private void cboIScale_EnabledChanged(object sender, EventArgs e)
        {
            this.cboIScale.ForeColor = cboIScale.Enabled ? SystemColors.WindowText : SystemColors.GrayText;
        }
    }
}
