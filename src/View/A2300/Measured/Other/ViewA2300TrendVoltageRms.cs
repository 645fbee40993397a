/*
 * Shows one-cycle voltage RMS trends for a single device address as three line series on a chart.
 * AssignMany picks the address and loads its wiring mode and time-zone settings. RefreshMany,
 * called by the 250 ms timer or the Refresh button, reads a MeasuredRms block through
 * WatchableExA2300.RefreshManually using GetLambda, then fills the chart and rescales the Y axis
 * in its callback. RenewControl reapplies shared settings when they change elsewhere, and
 * _syncObject keeps a refresh from starting while the close button removes and disposes the
 * control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading.Tasks;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Rms;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Measured.Other {

    [ToolboxItem(false)]
    public class ViewA2300TrendVoltageRms : UserControl, IPollable, IReportee<SharedTypeA2300> {

        /// <summary>
        /// When true, shows the close button so the user can remove this view from its parent
        /// panel.
        /// </summary>
        public bool IsUserDisposable {
            get { return _isUserDisposable; }
            set {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Address this view polls; null until AssignMany is called, and compared there to skip
        /// reassigning the same address.
        /// </summary>
        private string              _lastAddr    = null;
        /// <summary>
        /// Counts finished refresh callbacks, including those that skip the status line, and is
        /// shown in the bottom status text.
        /// </summary>
        private int                 _count       = 0;
        private readonly object     _syncObject  = new object();
        private ushort              _lastMeasuredIndex = ushort.MaxValue;

        private WiringMode                      _wiring    = WiringMode.Wiring_3P4W;
        /// <summary>
        /// Volts per Y division; the axis always spans four divisions, from 0 to 4 * _deltaY1.
        /// </summary>
        private double                          _deltaY1   = 0.0d;
        /// <summary>
        /// Holds the last applied measurement info, which the constructor binds to the index,
        /// aggregation and frame-time text boxes.
        /// </summary>
        private WatchMeasuredRmsInfo            _info      = new WatchMeasuredRmsInfo();
        private ProviderDateTimeUtc             _utcProvider = new ProviderDateTimeUtc("HH:mm:ss.ff", 0);

        private bool _isAutoHeight = true;

        private bool _isUserDisposable = false;

        private IContainer components = null;

        private UserTextBox         usCurrIPAddr;
        private Chart               chtTime;
        private CheckBox            cbAutoRefresh;
        private Timer               timUpdate;
        private Panel               pAuto;
        private UserTextBox         utbFrameStart;
        private UserTextBox         utbFrameEnd;
        private ToolTip             ttDetail;
        private UserTextBox         utbAggr;
        private UserTextBox         utbIndex;
        private UserButtonTrail     usReset;
        private UserButtonExit      ubClose;
        private UserSideDock        usRight;
        private UserSideDock        usLeft;
        private UserMenuTitle       usTop;
        private UserPanelTrail      pBottom;
        private UserLabelUnderline  usBottom;
        private UserShape           userShape1;
        private UserLabelUnderline  userLabel4;
        private UserLabelUnderline  userLabel2;
        private UserShape           usScaleUnit;
        private ComboBox            cboVScale;
        private CheckBox            cbAutoScale;

        public ViewA2300TrendVoltageRms() {
            InitializeComponent();

            // Bindings
            BizBinding.AddBindingWithEvents(utbIndex,      f => f.Text, _info.MeasuredDataIndex,        i => i.Parameter);
            BizBinding.AddBindingWithEvents(utbAggr,       f => f.Text, _info.AggregationText,          i => i.Parameter);
            BizBinding.AddBindingWithEvents(utbFrameStart, f => f.Text, _info.StartFrameUtc,            i => i.Parameter, _utcProvider);
            BizBinding.AddBindingWithEvents(utbFrameEnd,   f => f.Text, _info.EndFrameUtc,              i => i.Parameter, _utcProvider);

            // Checked starts false in the designer, so setting it here raises
            // cbAutoScale_CheckedChanged, which disables cboVScale; the DataSource and
            // SelectedValue assignments below then reach a disabled combo whose handler returns
            // early.
            cbAutoScale.Checked = _isAutoHeight;
            // With _deltaY1 still 0, this keeps every non-negative scale and takes the smallest
            // one; if none qualifies, it takes the largest scale.
            List<double> scales = _ConstantsView.SCALES.Where(f => f >= _deltaY1).ToList();
            _deltaY1 = (scales.Count <= 0) ? _ConstantsView.SCALES.Max() : scales.Min();
            _ExtensionsView.InitializeNormal(cboVScale);
            cboVScale.DisplayMember = "Display";
            cboVScale.ValueMember   = "Value";
            // Each list item pairs a label such as "50.0 [V]" with its raw double, so
            // SelectedValue can be matched and read back as a double.
            cboVScale.DataSource    = _ConstantsView.SCALES.Select(f => new { Display = string.Format("{0:f1} [V]", f), Value = f }).ToList();
            cboVScale.SelectedValue = _deltaY1;

            InitializeChart();
            UpdateUnits();
        
            _MyMethods.SetResizerWE(usRight, this, 50, 0);

            // Auto-polling starts checked, so the timer runs and the manual Refresh panel stays
            // disabled.
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled     = !cbAutoRefresh.Checked;
        }


        /// <summary>
        /// Returns false and changes nothing when the address is unchanged; otherwise it returns
        /// true after switching.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList) {
            if (singleAddress == _lastAddr) return false;
            _lastAddr = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? "";
            var data = SharedA2300.GetData(_lastAddr);
            if (data != null) {
                _wiring = data.WiringMode;
                _utcProvider.TimezoneOffset = data.TimezoneOffset;
                _utcProvider.DstConverter   = data.DstConverter;
            } else {
                _wiring = WiringMode.Wiring_3P4W;
                _utcProvider.TimezoneOffset = (short) DateTimeOffset.Now.Offset.TotalMinutes;
                _utcProvider.DstConverter   = null;
            }
            // Resets any Y zoom the user made with the cursor, so the new device starts at the
            // full axis range.
            foreach (var chartArea in chtTime.ChartAreas) chartArea.AxisY.ScaleView.ZoomReset(int.MaxValue);
            UpdateUnits();
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null) { }

        public void RefreshMany() {
            // Disables Refresh while a read is pending; the enable callback always turns it back
            // on in its finally block.
            Action   disable = () => usReset.Enabled = false;
            Action<TimeSpan, List<MeasuredRms>> enable = (ts, list) => {
                bool isFirst = false;
                try {
                    // An empty result clears both the info fields and the chart, so no stale
                    // device data stays on screen.
                    if (list.Count <= 0) {
                        _info.ResetChanges();
                        ClearChart();
                        return;
                    }
                    MeasuredRms data = list.ElementAtOrDefault(0);
                    // A null first element skips the chart update and suppresses the status-line
                    // update, although _count still increments.
                    if (data == null) {
                        isFirst = true;
                        return;
                    }
                    // The index read here is passed to GetMeasuredVoltageRms on the next poll. It starts
                    // at ushort.MaxValue.
                    _lastMeasuredIndex = data.Info.MeasuredDataIndex;
                    _info.ApplyChanges(data.Info);
                    FillChart(data);
                    AdjustChart();
                } finally {
                    _count++;
                    if (!isFirst) usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                    usReset.Enabled = true;
                }
            };

            var singlAddr = new List<string> { _lastAddr };
            // Shares _syncObject with ubClose_Click, so a refresh cannot start while the control
            // is being removed and disposed.
            lock (_syncObject) {
                new Task(disable).RunSynchronously();
                WatchableExA2300.RefreshManually(singlAddr, GetLambda, enable, true);
            }
        }

        /// <summary>
        /// Runs against the connected client for each poll, selects base aggregation first and then
        /// reads voltage RMS starting from the last index seen.
        /// </summary>
        private MeasuredRms GetLambda(ModbusTcpClient d) {
            var device = new A2300Device(d);
            device.SetAggregationSelection(AggregationSelection.BaseAggregation);
            return device.GetMeasuredVoltageRms(_lastMeasuredIndex);
        }

        /// <summary>
        /// 변경된 설정값을 Control에 표시한다.
        /// sharedDataType에는 UI가 어떤 설정에 의해 변경되었는지에 대한 정보가 포함되어 있다.
        /// </summary>
        public void RenewControl(List<string> ipAddresses, SharedTypeA2300 sharedDataType) {
            // Does nothing when no shared data exists for the current address.
            SharedDataA2300 data = SharedA2300.GetData(_lastAddr);
            if (data == null) return;

            // Each flag is checked on its own, so when several flags are set every match is
            // applied, in the order timezone, summer time, wiring.
            if (sharedDataType.HasFlag(SharedTypeA2300.TimezoneOffset)) {
                _utcProvider.TimezoneOffset = data.TimezoneOffset;
                // The frame-time boxes format through _utcProvider, so they are invalidated to
                // redraw with the new offset.
                utbFrameStart.Invalidate();
                utbFrameEnd.Invalidate();
            }
            if (sharedDataType.HasFlag(SharedTypeA2300.SummerTime)) {
                _utcProvider.DstConverter = data.DstConverter;
                utbFrameStart.Invalidate();
                utbFrameEnd.Invalidate();
            }
            if (sharedDataType.HasFlag(SharedTypeA2300.Measurement)) {
                _wiring   = data.WiringMode;
                UpdateUnits();
            }
        }

        #region Private Methods
        /// <summary>
        /// Sets the fixed layout: X from 0 to 60 with labels every 10, Y from 0 to four divisions
        /// of _deltaY1 with five minor divisions each, and only vertical cursor selection (zoom).
        /// </summary>
        private void InitializeChart() {
            var chtTime = this.chtTime;

            chtTime.Legends[0].CellColumns.Clear();
            foreach (var chartArea in chtTime.ChartAreas) {
                chartArea.AxisX.Minimum               = 0;
                chartArea.AxisX.Maximum               = 60;
                chartArea.AxisX.LineColor             = Color.Gray;
                chartArea.AxisX.MajorTickMark.Interval= 10;
                chartArea.AxisX.MajorTickMark.Size    = 0.5f;
                chartArea.AxisX.MajorTickMark.LineColor = Color.Gray;
                chartArea.AxisX.MajorGrid.Interval    = 5;
                chartArea.AxisX.MajorGrid.LineColor   = Color.Silver;
                chartArea.AxisX.LabelStyle.Interval   = 10;
                chartArea.AxisX.LabelAutoFitMaxFontSize = 8;
                chartArea.AxisX.LabelAutoFitMinFontSize = 8;
                chartArea.AxisX.ScrollBar.BackColor   = Color.White;
                chartArea.AxisX.ScrollBar.ButtonColor = Color.WhiteSmoke;
                chartArea.AxisX.ScrollBar.LineColor   = Color.DarkGray;
                chartArea.AxisX.IsMarksNextToAxis     = false;

                chartArea.AxisY.Crossing              = 0;
                chartArea.AxisY.IntervalAutoMode      = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.FixedCount;
                chartArea.AxisY.Maximum               = 4 * _deltaY1;
                chartArea.AxisY.Minimum               = 0;
                chartArea.AxisY.Interval              = _deltaY1;
                chartArea.AxisY.LineColor             = Color.DarkGray;
                chartArea.AxisY.MajorTickMark.Size    = 0.5f;
                chartArea.AxisY.MajorTickMark.LineColor = Color.DarkGray;
                chartArea.AxisY.MajorGrid.LineColor   = Color.Silver;
                chartArea.AxisY.MinorGrid.Interval    = 0.2 * _deltaY1;
                chartArea.AxisY.MinorGrid.Enabled     = true;
                chartArea.AxisY.MinorGrid.LineColor   = Color.Gainsboro;
                chartArea.AxisY.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
                chartArea.AxisY.LabelStyle.Format     = "F3";
                chartArea.AxisY.LabelAutoFitMaxFontSize = 8;
                chartArea.AxisY.LabelAutoFitMinFontSize = 8;
                chartArea.AxisY.ScaleView.SmallScrollMinSize = 0.1;
                chartArea.AxisY.ScrollBar.BackColor   = Color.White;
                chartArea.AxisY.ScrollBar.ButtonColor = Color.WhiteSmoke;
                chartArea.AxisY.ScrollBar.LineColor   = Color.DarkGray;
                chartArea.AxisY.IsMarksNextToAxis     = false;
                chartArea.AxisY.Crossing              = 0;

                chartArea.CursorY.Interval            = 0.1;
                chartArea.CursorY.IntervalOffset      = 0.1;
                chartArea.CursorY.IsUserSelectionEnabled = true;
                chartArea.CursorX.IsUserSelectionEnabled = false;
            }

            for (int i = 0; i < chtTime.Series.Count; i++) {
                var series       = chtTime.Series[i];
                // Colors cycle through COLOR_LIST with modulo, so more series than colors reuse
                // colors rather than overflowing the index.
                series.Color     = _ConstantsView.COLOR_LIST[i % _ConstantsView.COLOR_LIST.Length];
                series.BorderWidth = 3;
            }
        }



        /// <summary>
        /// Rebuilds series 0 to 2 as phases A, B and C, with the sample position as X; points past
        /// NumuberOfValidPoints are ignored. The work runs inside _MyExtensions.InvokeLocal.
        /// </summary>
        private void FillChart(MeasuredRms data) {
            var cht = chtTime;
            _MyExtensions.InvokeLocal(this, () => {
                cht.Series[0].Points.Clear();
                cht.Series[1].Points.Clear();
                cht.Series[2].Points.Clear();
                for (int i = 0; i < data.NumuberOfValidPoints; i++) {
                    cht.Series[0].Points.AddXY(i, data.PhaseA[i]);
                    cht.Series[1].Points.AddXY(i, data.PhaseB[i]);
                    cht.Series[2].Points.AddXY(i, data.PhaseC[i]);
                }
            });
        }

        private void AdjustChart() {
            var chtTime = this.chtTime;

            // Auto-scale picks the smallest scale whose four divisions cover the largest absolute
            // Y value. For example, if SCALES held 50 and 100 and the peak were 230 V, 4*50=200
            // falls short and 4*100=400 fits, so 100 is chosen. The largest scale is used when
            // nothing fits.
            if (_isAutoHeight) {
                List<double> vList = chtTime.Series
                    .Where(f => f.YAxisType == AxisType.Primary)
                    .SelectMany(f => f.Points)
                    .SelectMany(f => f.YValues)
                    .Select(f => f > 0 ? f : -f).ToList();
                if (vList.Count > 0) {
                    List<double> deltas = _ConstantsView.SCALES.Where(f => f * 4 >= vList.Max()).ToList();
                    _deltaY1 = (deltas.Count <= 0) ? _ConstantsView.SCALES.Max() : deltas.Min();
                    // The combo is disabled while auto-scale is on, so this assignment does not
                    // re-enter AdjustChart through cboVScale_SelectedIndexChanged.
                    cboVScale.SelectedValue = _deltaY1;
                }
            }

            // Only the first chart area is rescaled here, while InitializeChart configured every
            // area.
            chtTime.ChartAreas[0].AxisY.Maximum         = 4 * _deltaY1;
            chtTime.ChartAreas[0].AxisY.Interval        = _deltaY1;
            // The minor grid becomes the largest power of ten below the division, as GetValue
            // shows.
            chtTime.ChartAreas[0].AxisY.MinorGrid.Interval = GetValue(_deltaY1);
        }


        private void ClearChart() {
            var cht = chtTime;
            _MyExtensions.InvokeLocal(this, () => {
                cht.Series[0].Points.Clear();
                cht.Series[1].Points.Clear();
                cht.Series[2].Points.Clear();
            });
        }

        /// <summary>
        /// Relabels the three series as line-to-line voltages for 3P3O and 3P3W wiring and as phase
        /// voltages for the other listed modes; any other mode keeps the current legend text.
        /// </summary>
        private void UpdateUnits() {
            switch (_wiring) {
                case WiringMode.Wiring_3P3O:
                case WiringMode.Wiring_3P3W:
                    chtTime.Series[0].LegendText  = "V AB";
                    chtTime.Series[1].LegendText  = "V BC";
                    chtTime.Series[2].LegendText  = "V CA";
                    break;
                case WiringMode.Wiring_1P2W:
                case WiringMode.Wiring_1P3W:
                case WiringMode.Wiring_3P4W:
                    chtTime.Series[0].LegendText  = "V A";
                    chtTime.Series[1].LegendText  = "V B";
                    chtTime.Series[2].LegendText  = "V C";
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Returns 10^ceil(log10(dd) - 1), the largest power of ten strictly below dd. For dd = 50,
        /// log10 is about 1.699, the ceiling of 0.699 is 1, and 10^(1 - 1.699) * 50 = 10. For dd =
        /// 10, the ceiling of 0 is 0, so the result is 1.
        /// </summary>
        private static double GetValue(double dd) {
            double exp = Math.Log10(dd);
            return Math.Pow(10, Math.Ceiling(exp-1) - exp) * dd;
        }

        #endregion


        private void usReset_Click(object sender, EventArgs e) {
            this.RefreshMany();
        }
        
        /// <summary>
        /// Only removes itself when hosted directly in a Panel; under any other parent the click
        /// does nothing.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e) {
            lock (_syncObject) {
                var parent = this.Parent as Panel;
                if (parent == null) return;
                parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        private void timUpdate_Tick(object sender, EventArgs e) {
            this.RefreshMany();
        }

        /// <summary>
        /// Polling mode and the manual Refresh panel are mutually exclusive: one is enabled only
        /// when the other is not.
        /// </summary>
        private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e) {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled     = !cbAutoRefresh.Checked;
        }


        /// <summary>
        /// Turning auto-scale off keeps the last auto-chosen scale, which is already shown in the
        /// re-enabled combo.
        /// </summary>
        private void cbAutoScale_CheckedChanged(object sender, EventArgs e) {
            _isAutoHeight    = cbAutoScale.Checked;
            cboVScale.Enabled= !cbAutoScale.Checked;
            AdjustChart();
        }

        private void cboVScale_EnabledChanged(object sender, EventArgs e) {
            cboVScale.ForeColor = cboVScale.Enabled ? SystemColors.WindowText : SystemColors.GrayText;
        }

        /// <summary>
        /// Ignores selection changes made while the combo is disabled, so only the user's picks in
        /// manual mode change _deltaY1.
        /// </summary>
        private void cboVScale_SelectedIndexChanged(object sender, EventArgs e) {
            if (!cboVScale.Enabled) return;
            if (cboVScale.SelectedValue is double) {
                _deltaY1 = (double)cboVScale.SelectedValue;
                AdjustChart();
            }
        }

        /// <summary>
        /// Disposes the designer-owned components (the timer and the tooltip) before the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer layout. Series 1 to 3 are added in A, B, C order, matching the indexes
        /// FillChart and UpdateUnits use. The timer ticks every 250 ms, and clicking either the
        /// pAuto panel or the Refresh button triggers a refresh.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            this.chtTime = new Chart();
            this.timUpdate = new Timer(this.components);
            this.ttDetail = new ToolTip(this.components);
            this.cboVScale = new ComboBox();
            this.cbAutoScale = new CheckBox();
            this.usScaleUnit = new UserShape();
            this.userLabel4 = new UserLabelUnderline();
            this.userLabel2 = new UserLabelUnderline();
            this.utbIndex = new UserTextBox();
            this.utbFrameStart = new UserTextBox();
            this.utbFrameEnd = new UserTextBox();
            this.utbAggr = new UserTextBox();
            this.usCurrIPAddr = new UserTextBox();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.usBottom = new UserLabelUnderline();
            this.cbAutoRefresh = new CheckBox();
            this.pAuto = new Panel();
            this.usReset = new UserButtonTrail();
            this.userShape1 = new UserShape();
            ((ISupportInitialize)(this.chtTime)).BeginInit();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // chtTime
            // 
            this.chtTime.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.chtTime.BorderlineColor = SystemColors.ActiveBorder;
            this.chtTime.BorderlineDashStyle = ChartDashStyle.Solid;
            chartArea1.AlignmentOrientation = AreaAlignmentOrientations.Horizontal;
            chartArea1.AxisX.TitleFont = new Font("Segoe UI", 8F);
            chartArea1.AxisX2.TitleFont = new Font("Segoe UI", 8F);
            chartArea1.AxisY.TextOrientation = TextOrientation.Rotated270;
            chartArea1.AxisY.Title = "Voltage [V]";
            chartArea1.AxisY.TitleAlignment = StringAlignment.Far;
            chartArea1.AxisY.TitleFont = new Font("Segoe UI", 9F);
            chartArea1.AxisY2.TitleFont = new Font("Segoe UI", 8F);
            chartArea1.BackColor = Color.Transparent;
            chartArea1.Name = "ChartArea1";
            this.chtTime.ChartAreas.Add(chartArea1);
            legend1.Docking = Docking.Top;
            legend1.Font = new Font("Segoe UI", 8F);
            legend1.HeaderSeparator = LegendSeparatorStyle.Line;
            legend1.HeaderSeparatorColor = SystemColors.ActiveBorder;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            legend1.TitleFont = new Font("Segoe UI", 8F);
            this.chtTime.Legends.Add(legend1);
            this.chtTime.Location = new Point(13, 88);
            this.chtTime.Name = "chtTime";
            this.chtTime.Palette = ChartColorPalette.None;
            this.chtTime.PaletteCustomColors = new Color[] {
                Color.FromArgb(79, 129, 189),
                Color.FromArgb(192, 80, 77),
                Color.FromArgb(155, 187, 89),
                Color.FromArgb(128, 100, 162),
                Color.FromArgb(75, 172, 198),
                Color.FromArgb(247, 150, 70)};
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Line;
            series1.Font = new Font("Segoe UI", 8F);
            series1.Legend = "Legend1";
            series1.MarkerBorderWidth = 2;
            series1.Name = "V A rms";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.Line;
            series2.Font = new Font("Segoe UI", 8F);
            series2.Legend = "Legend1";
            series2.MarkerBorderWidth = 2;
            series2.Name = "V B rms";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.Line;
            series3.Font = new Font("Segoe UI", 8F);
            series3.Legend = "Legend1";
            series3.MarkerBorderWidth = 2;
            series3.Name = "V C rms";
            this.chtTime.Series.Add(series1);
            this.chtTime.Series.Add(series2);
            this.chtTime.Series.Add(series3);
            this.chtTime.Size = new Size(675, 454);
            this.chtTime.TabIndex = 15;
            this.chtTime.Text = "chart1";
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 250;
            this.timUpdate.Tick += new EventHandler(this.timUpdate_Tick);
            // 
            // cboVScale
            // 
            this.cboVScale.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cboVScale.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboVScale.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVScale.FlatStyle = FlatStyle.System;
            this.cboVScale.FormattingEnabled = true;
            this.cboVScale.ItemHeight = 16;
            this.cboVScale.Location = new Point(567, 32);
            this.cboVScale.Name = "cboVScale";
            this.cboVScale.Size = new Size(85, 22);
            this.cboVScale.TabIndex = 13;
            this.cboVScale.SelectedIndexChanged += new EventHandler(this.cboVScale_SelectedIndexChanged);
            this.cboVScale.EnabledChanged += new EventHandler(this.cboVScale_EnabledChanged);
            // 
            // cbAutoScale
            // 
            this.cbAutoScale.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cbAutoScale.BackColor = SystemColors.Window;
            this.cbAutoScale.Font = new Font("Segoe UI", 8F);
            this.cbAutoScale.Location = new Point(486, 32);
            this.cbAutoScale.Name = "cbAutoScale";
            this.cbAutoScale.Size = new Size(75, 22);
            this.cbAutoScale.TabIndex = 12;
            this.cbAutoScale.Text = "Auto Scale";
            this.cbAutoScale.TextAlign = ContentAlignment.BottomLeft;
            this.cbAutoScale.UseCompatibleTextRendering = true;
            this.cbAutoScale.UseVisualStyleBackColor = false;
            this.cbAutoScale.CheckedChanged += new EventHandler(this.cbAutoScale_CheckedChanged);
            // 
            // usScaleUnit
            // 
            this.usScaleUnit.Alignment = StringAlignment.Near;
            this.usScaleUnit.AllowGrayscaleWhenDisabled = true;
            this.usScaleUnit.AllowNarrowSetWidth = true;
            this.usScaleUnit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.usScaleUnit.CustomObject = null;
            this.usScaleUnit.Location = new Point(658, 32);
            this.usScaleUnit.Margin = new Padding(3, 1, 3, 1);
            this.usScaleUnit.Name = "usScaleUnit";
            this.usScaleUnit.Offset = new Point(1, 0);
            this.usScaleUnit.Shape = UserShape.ShapeType.Label;
            this.usScaleUnit.Size = new Size(30, 22);
            this.usScaleUnit.TabIndex = 14;
            this.usScaleUnit.Text = "/ div";
            // 
            // userLabel4
            // 
            this.userLabel4.Alignment = StringAlignment.Near;
            this.userLabel4.AllowNarrowSetWidth = true;
            this.userLabel4.BackColorAlternative = SystemColors.Window;
            this.userLabel4.Font = new Font("Segoe UI", 9F);
            this.userLabel4.ForeColor = SystemColors.ActiveCaptionText;
            this.userLabel4.IsSplit = true;
            this.userLabel4.Location = new Point(216, 57);
            this.userLabel4.Margin = new Padding(9, 3, 3, 3);
            this.userLabel4.MaximumRatio = 0.9F;
            this.userLabel4.Name = "userLabel4";
            this.userLabel4.Offset = new Point(1, 0);
            this.userLabel4.Padding = new Padding(0, 0, 0, 3);
            this.userLabel4.Size = new Size(105, 25);
            this.userLabel4.TabIndex = 9;
            this.userLabel4.Text = "Aggregation Frame Start ~ End Time";
            // 
            // userLabel2
            // 
            this.userLabel2.Alignment = StringAlignment.Near;
            this.userLabel2.AllowNarrowSetWidth = true;
            this.userLabel2.BackColorAlternative = SystemColors.Window;
            this.userLabel2.Font = new Font("Segoe UI", 9F);
            this.userLabel2.ForeColor = SystemColors.ActiveCaptionText;
            this.userLabel2.IsSplit = true;
            this.userLabel2.Location = new Point(216, 32);
            this.userLabel2.Margin = new Padding(9, 3, 3, 3);
            this.userLabel2.MaximumRatio = 0.9F;
            this.userLabel2.Name = "userLabel2";
            this.userLabel2.Offset = new Point(1, 0);
            this.userLabel2.Padding = new Padding(0, 0, 0, 3);
            this.userLabel2.Size = new Size(105, 25);
            this.userLabel2.TabIndex = 6;
            this.userLabel2.Text = "Selected Measured Data Index & Aggr.";
            // 
            // utbIndex
            // 
            this.utbIndex.BackColor = SystemColors.Window;
            this.utbIndex.DefaultText = "";
            this.utbIndex.EditingTextBoxOffset = new Point(0, 1);
            this.utbIndex.Location = new Point(327, 32);
            this.utbIndex.Margin = new Padding(3, 1, 3, 1);
            this.utbIndex.Name = "utbIndex";
            this.utbIndex.ReadOnly = true;
            this.utbIndex.Shape = UserTextBox.ShapeType.InnerShadow;
            this.utbIndex.Size = new Size(45, 23);
            this.utbIndex.TabIndex = 7;
            // 
            // utbFrameStart
            // 
            this.utbFrameStart.BackColor = SystemColors.Window;
            this.utbFrameStart.DefaultText = "";
            this.utbFrameStart.EditingTextBoxOffset = new Point(0, 1);
            this.utbFrameStart.Location = new Point(327, 57);
            this.utbFrameStart.Margin = new Padding(3, 1, 3, 1);
            this.utbFrameStart.Name = "utbFrameStart";
            this.utbFrameStart.ReadOnly = true;
            this.utbFrameStart.Shape = UserTextBox.ShapeType.InnerShadow;
            this.utbFrameStart.Size = new Size(80, 23);
            this.utbFrameStart.TabIndex = 10;
            // 
            // utbFrameEnd
            // 
            this.utbFrameEnd.BackColor = SystemColors.Window;
            this.utbFrameEnd.DefaultText = "";
            this.utbFrameEnd.EditingTextBoxOffset = new Point(0, 1);
            this.utbFrameEnd.Location = new Point(410, 57);
            this.utbFrameEnd.Margin = new Padding(3, 1, 3, 1);
            this.utbFrameEnd.Name = "utbFrameEnd";
            this.utbFrameEnd.ReadOnly = true;
            this.utbFrameEnd.Shape = UserTextBox.ShapeType.InnerShadow;
            this.utbFrameEnd.Size = new Size(80, 23);
            this.utbFrameEnd.TabIndex = 11;
            // 
            // utbAggr
            // 
            this.utbAggr.BackColor = SystemColors.Window;
            this.utbAggr.DefaultText = "";
            this.utbAggr.EditingTextBoxOffset = new Point(0, 1);
            this.utbAggr.Location = new Point(375, 32);
            this.utbAggr.Margin = new Padding(3, 1, 3, 1);
            this.utbAggr.Name = "utbAggr";
            this.utbAggr.ReadOnly = true;
            this.utbAggr.Shape = UserTextBox.ShapeType.InnerShadow;
            this.utbAggr.Size = new Size(69, 23);
            this.utbAggr.TabIndex = 8;
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            this.usCurrIPAddr.Location = new Point(94, 32);
            this.usCurrIPAddr.Margin = new Padding(3, 1, 3, 1);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = UserTextBox.ShapeType.InnerShadow;
            this.usCurrIPAddr.Size = new Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(681, 5);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.Location = new Point(690, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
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
            this.usTop.Margin = new Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(8, 0);
            this.usTop.Size = new Size(700, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Voltage RMS Data [1-cycle]";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 552);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(700, 48);
            this.pBottom.TabIndex = 16;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(676, 15);
            this.usBottom.TabIndex = 2;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = CheckState.Checked;
            this.cbAutoRefresh.Font = new Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = Color.White;
            this.cbAutoRefresh.Location = new Point(13, 7);
            this.cbAutoRefresh.Margin = new Padding(3, 5, 3, 3);
            this.cbAutoRefresh.MinimumSize = new Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new Size(91, 23);
            this.cbAutoRefresh.TabIndex = 1;
            this.cbAutoRefresh.Text = "Auto-Polling";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            this.cbAutoRefresh.CheckedChanged += new EventHandler(this.cbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Location = new Point(587, 7);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new Size(100, 22);
            this.pAuto.TabIndex = 0;
            this.pAuto.Click += new EventHandler(this.usReset_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(35, 0);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.usReset_Click);
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Location = new Point(13, 32);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(1, 0);
            this.userShape1.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape1.Size = new Size(75, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "IP Address";
            // 
            // ViewA2300TrendVoltageRms
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usScaleUnit);
            this.Controls.Add(this.cboVScale);
            this.Controls.Add(this.cbAutoScale);
            this.Controls.Add(this.userLabel4);
            this.Controls.Add(this.userLabel2);
            this.Controls.Add(this.chtTime);
            this.Controls.Add(this.utbIndex);
            this.Controls.Add(this.utbFrameStart);
            this.Controls.Add(this.utbFrameEnd);
            this.Controls.Add(this.utbAggr);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.userShape1);
            this.Font = new Font("Segoe UI", 9F);
            this.MaximumSize = new Size(1200, 9999);
            this.MinimumSize = new Size(700, 0);
            this.Name = "ViewA2300MeasuredRms";
            this.Size = new Size(700, 600);
            ((ISupportInitialize)(this.chtTime)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }



}
