/*
 * Shows the peak (maximum and minimum) readings of one measurement module for three feeders, in
 * one of two layouts. The full layout is pMain with grouped rows; the compact layout is pSummary,
 * a strip with one current board and one power board. Apply takes each incoming record, updates
 * the module identity, title and connection colour, then passes the record to the watch object.
 * Every row label was bound once to that watch object's members in InitializeBindings. The
 * Shrinking property swaps the two panels and raises ShrinkingChanged so the host can relayout.
 * The Max/Min buttons rebind the summary boards to the feeder 1 max or min source.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public partial class MeasCm1P3FAcSubviewPeak : UserControl, IMeasSubviewPeak, ISummarySubviewPeak
    {
        /// <summary>
        /// Readonly, and created with the control. Every binding made in InitializeBindings and in
        /// the summary methods refers to members of this one instance, and Apply pushes each new
        /// record into it.
        /// </summary>
        private readonly MeasCm1P3FAcWatchPeak _watchPeak = new MeasCm1P3FAcWatchPeak();

        /// <summary>
        /// Set by Apply. It becomes ushort.MaxValue when the record is not a StuffMeasCm1P3FAcPeak.
        /// </summary>
        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get; private set; }
        /// <summary>
        /// Fixed at AC for this control, whatever record is applied.
        /// </summary>
        public VoltageType ModuleVoltage { get { return VoltageType.AC; } }

        private bool _shrinking;
        /// <summary>
        /// The setter calls DoShrink on every assignment, even when the value is unchanged, so each
        /// set repeats the layout and raises ShrinkingChanged.
        /// </summary>
        public bool Shrinking {
            get { return _shrinking; }
            set {
                _shrinking = value;
                DoShrink();
            }
        }
        /// <summary>
        /// Raised at the end of every DoShrink. The call made from the constructor finds no
        /// subscribers, so the null check skips it there.
        /// </summary>
        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// Starts true so the title is blue before the first Apply. After that it mirrors the
        /// IsConnected value of the last applied record.
        /// </summary>
        public bool IsConnected { get; private set; } = true;

        /// <summary>
        /// Designer heights of the two panels (570 for pMain, 40 for pSummary). They are captured
        /// before any shrink so each mode can restore its own height.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;

        public MeasCm1P3FAcSubviewPeak()
        {
            // InitializeComponent must run first, because the bindings and the height reads below
            // use the controls it creates.
            InitializeComponent();
            InitializeBindings();

            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Forces the full layout. With Padding 1 on every side, Height becomes 570 + 2 = 572.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0, DashStyle.Solid);
        }

        private void InitializeBindings()
        {
            // Each row binds the three feeder sources to columns 1–3. The two trailing nulls leave
            // columns 4 and 5 unbound, which matches ColCount = 3 in the designer. The Min rows
            // have no THD, TDD, crest, K-factor, demand or leakage entries, because the Min groups
            // hold no such labels.
            _MethodsMeas.BindUpper(ulI_Max,         _watchPeak.I1_Max,           _watchPeak.I2_Max,        _watchPeak.I3_Max,      null, null);
            _MethodsMeas.BindUpper(ulIFund_Max,     _watchPeak.IFund1_Max,       _watchPeak.IFund2_Max,    _watchPeak.IFund3_Max,  null, null);
            _MethodsMeas.BindUpper(ulIThd_Max,      _watchPeak.IThd1_Max,        _watchPeak.IThd2_Max,     _watchPeak.IThd3_Max,   null, null);
            _MethodsMeas.BindUpper(ulITdd_Max,      _watchPeak.ITdd1_Max,        _watchPeak.ITdd2_Max,     _watchPeak.ITdd3_Max,   null, null);
            _MethodsMeas.BindUpper(ulCrest_Max,     _watchPeak.CrestFactor1_Max, _watchPeak.CrestFactor2_Max, _watchPeak.CrestFactor3_Max, null, null);
            _MethodsMeas.BindUpper(ulK_Max,         _watchPeak.KFactor1_Max,     _watchPeak.KFactor2_Max,  _watchPeak.KFactor3_Max,  null, null);
            _MethodsMeas.BindUpper(ulP_Max,         _watchPeak.P1_Max,           _watchPeak.P2_Max,        _watchPeak.P3_Max,      null, null);
            _MethodsMeas.BindUpper(ulQ_Max,         _watchPeak.Q1_Max,           _watchPeak.Q2_Max,        _watchPeak.Q3_Max,      null, null);
            _MethodsMeas.BindUpper(ulS_Max,         _watchPeak.S1_Max,           _watchPeak.S2_Max,        _watchPeak.S3_Max,      null, null);
            _MethodsMeas.BindUpper(ulPf_Max,        _watchPeak.Pf1_Max,          _watchPeak.Pf2_Max,       _watchPeak.Pf3_Max,     null, null);
            _MethodsMeas.BindUpper(ulIDemand_Max,   _watchPeak.IDemand1_Max,     _watchPeak.IDemand2_Max,  _watchPeak.IDemand3_Max, null, null);
            _MethodsMeas.BindUpper(ulPDemand_Max,   _watchPeak.PDemand1_Max,     _watchPeak.PDemand2_Max,  _watchPeak.PDemand3_Max, null, null);
            _MethodsMeas.BindUpper(ulPfState_Max,   _watchPeak.PfStatus1_Max,    _watchPeak.PfStatus2_Max, _watchPeak.PfStatus3_Max, null, null);
            _MethodsMeas.BindUpper(ulZ_Max,         _watchPeak.Z1_Max,           _watchPeak.Z2_Max,        _watchPeak.Z3_Max,      null, null);
            _MethodsMeas.BindUpper(ulZFund_Max,     _watchPeak.ZFund1_Max,       _watchPeak.ZFund2_Max,    _watchPeak.ZFund3_Max,  null, null);
            _MethodsMeas.BindUpper(ulI_Min,         _watchPeak.I1_Min,           _watchPeak.I2_Min,        _watchPeak.I3_Min,      null, null);
            _MethodsMeas.BindUpper(ulIFund_Min,     _watchPeak.IFund1_Min,       _watchPeak.IFund2_Min,    _watchPeak.IFund3_Min,  null, null);
            _MethodsMeas.BindUpper(ulP_Min,         _watchPeak.P1_Min,           _watchPeak.P2_Min,        _watchPeak.P3_Min,      null, null);
            _MethodsMeas.BindUpper(ulQ_Min,         _watchPeak.Q1_Min,           _watchPeak.Q2_Min,        _watchPeak.Q3_Min,      null, null);
            _MethodsMeas.BindUpper(ulS_Min,         _watchPeak.S1_Min,           _watchPeak.S2_Min,        _watchPeak.S3_Min,      null, null);
            _MethodsMeas.BindUpper(ulPf_Min,        _watchPeak.Pf1_Min,          _watchPeak.Pf2_Min,       _watchPeak.Pf3_Min,     null, null);
            _MethodsMeas.BindUpper(ulPfState_Min,   _watchPeak.PfStatus1_Min,    _watchPeak.PfStatus2_Min, _watchPeak.PfStatus3_Min, null, null);
            // Binds the timestamp members of the same rows, feeder by feeder; the trailing null
            // leaves the fourth column unbound. The header labels get no bindings and keep their
            // fixed "Feeder" texts.
            _MethodsMeas.BindLower(ulI_Max,         _watchPeak.I1_Max_TimeStamp, _watchPeak.I2_Max_TimeStamp,     _watchPeak.I3_Max_TimeStamp,      null);
            _MethodsMeas.BindLower(ulIFund_Max,     _watchPeak.IFund1_Max_TimeStamp, _watchPeak.IFund2_Max_TimeStamp, _watchPeak.IFund3_Max_TimeStamp,  null);
            _MethodsMeas.BindLower(ulIThd_Max,      _watchPeak.IThd1_Max_TimeStamp, _watchPeak.IThd2_Max_TimeStamp,  _watchPeak.IThd3_Max_TimeStamp,   null);
            _MethodsMeas.BindLower(ulITdd_Max,      _watchPeak.ITdd1_Max_TimeStamp, _watchPeak.ITdd2_Max_TimeStamp,  _watchPeak.ITdd3_Max_TimeStamp,   null);
            _MethodsMeas.BindLower(ulCrest_Max,     _watchPeak.CrestFactor1_Max_TimeStamp, _watchPeak.CrestFactor2_Max_TimeStamp, _watchPeak.CrestFactor3_Max_TimeStamp, null);
            _MethodsMeas.BindLower(ulK_Max,         _watchPeak.KFactor1_Max_TimeStamp, _watchPeak.KFactor2_Max_TimeStamp,     _watchPeak.KFactor3_Max_TimeStamp,  null);
            _MethodsMeas.BindLower(ulP_Max,         _watchPeak.P1_Max_TimeStamp,     _watchPeak.P2_Max_TimeStamp,      _watchPeak.P3_Max_TimeStamp,      null);
            _MethodsMeas.BindLower(ulQ_Max,         _watchPeak.Q1_Max_TimeStamp,     _watchPeak.Q2_Max_TimeStamp,      _watchPeak.Q3_Max_TimeStamp,      null);
            _MethodsMeas.BindLower(ulS_Max,         _watchPeak.S1_Max_TimeStamp,     _watchPeak.S2_Max_TimeStamp,      _watchPeak.S3_Max_TimeStamp,      null);
            _MethodsMeas.BindLower(ulPf_Max,        _watchPeak.Pf1_Max_TimeStamp,    _watchPeak.Pf2_Max_TimeStamp,     _watchPeak.Pf3_Max_TimeStamp,     null);
            _MethodsMeas.BindLower(ulIDemand_Max,   _watchPeak.IDemand1_Max_TimeStamp, _watchPeak.IDemand2_Max_TimeStamp, _watchPeak.IDemand3_Max_TimeStamp, null);
            _MethodsMeas.BindLower(ulPDemand_Max,   _watchPeak.PDemand1_Max_TimeStamp, _watchPeak.PDemand2_Max_TimeStamp, _watchPeak.PDemand3_Max_TimeStamp, null);
            _MethodsMeas.BindLower(ulPfState_Max,   _watchPeak.PfStatus1_Max_TimeStamp, _watchPeak.PfStatus2_Max_TimeStamp, _watchPeak.PfStatus3_Max_TimeStamp, null);
            _MethodsMeas.BindLower(ulZ_Max,         _watchPeak.Z1_Max_TimeStamp,     _watchPeak.Z2_Max_TimeStamp,      _watchPeak.Z3_Max_TimeStamp,      null);
            _MethodsMeas.BindLower(ulZFund_Max,     _watchPeak.ZFund1_Max_TimeStamp, _watchPeak.ZFund2_Max_TimeStamp,  _watchPeak.ZFund3_Max_TimeStamp,  null);
            _MethodsMeas.BindLower(ulI_Min,         _watchPeak.I1_Min_TimeStamp,     _watchPeak.I2_Min_TimeStamp,      _watchPeak.I3_Min_TimeStamp,      null);
            _MethodsMeas.BindLower(ulIFund_Min,     _watchPeak.IFund1_Min_TimeStamp, _watchPeak.IFund2_Min_TimeStamp,  _watchPeak.IFund3_Min_TimeStamp,  null);
            _MethodsMeas.BindLower(ulP_Min,         _watchPeak.P1_Min_TimeStamp,     _watchPeak.P2_Min_TimeStamp,      _watchPeak.P3_Min_TimeStamp,      null);
            _MethodsMeas.BindLower(ulQ_Min,         _watchPeak.Q1_Min_TimeStamp,     _watchPeak.Q2_Min_TimeStamp,      _watchPeak.Q3_Min_TimeStamp,      null);
            _MethodsMeas.BindLower(ulS_Min,         _watchPeak.S1_Min_TimeStamp,     _watchPeak.S2_Min_TimeStamp,      _watchPeak.S3_Min_TimeStamp,      null);
            _MethodsMeas.BindLower(ulPf_Min,        _watchPeak.Pf1_Min_TimeStamp,    _watchPeak.Pf2_Min_TimeStamp,     _watchPeak.Pf3_Min_TimeStamp,     null);
            _MethodsMeas.BindLower(ulPfState_Min,   _watchPeak.PfStatus1_Min_TimeStamp, _watchPeak.PfStatus2_Min_TimeStamp, _watchPeak.PfStatus3_Min_TimeStamp, null);
        }

        public void Apply(StuffMeasPeak data)
        {
            // A record of another type gives ext = null, so ModuleID becomes ushort.MaxValue and
            // ModuleType becomes Invalid. data itself must be non-null, because data.IsConnected
            // is read right after.
            var ext = data as StuffMeasCm1P3FAcPeak;
            ModuleID = (ext == null ? ushort.MaxValue : ext.ModuleID);
            ModuleType = (ext == null ? MeasModuleType.Invalid : ext.ModuleType);

            IsConnected = data.IsConnected;
            var title = _ConstantsMeas.GetTitle(data);
            // A blank or whitespace title leaves both title bars unchanged, including their text
            // and colour.
            if (!string.IsNullOrWhiteSpace(title)) {
                if (data.IsConnected) {
                    usTopMin.Text = title;
                    usTopMax.Text = title;
                    usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                    usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
                } else {
                    // While disconnected, both titles get the ", Disconnected" suffix in crimson.
                    // The next connected record with a title restores the plain text and the blue
                    // colour.
                    usTopMin.Text = title + ", Disconnected";
                    usTopMax.Text = title + ", Disconnected";
                    usTopMax.ForeColor = Color.Crimson;
                    usTopMin.ForeColor = Color.Crimson;
                }
            }

            // ext is passed on even when the cast failed, so the watch object can receive null
            // here.
            _watchPeak.SetFormat(ext);
            _watchPeak.ApplyChanges(ext);
        }

        /// <summary>
        /// Both summaries start on Max, which matches the "Max" text the designer gives usAlterI
        /// and usAlterP.
        /// </summary>
        private bool _isMaxI = true;
        private bool _isMaxP = true;

        public void AlterSummary(InnerSummaryType type)
        {
            // Current and power both read the same Maximum flag, so this call switches them
            // together. A type without Maximum sets both to Min.
            _isMaxI = type.HasFlag(InnerSummaryType.Maximum);
            AlterBindingSummaryCurrent(_isMaxI);
            _isMaxP = type.HasFlag(InnerSummaryType.Maximum);
            AlterBindingSummaryPower(_isMaxP);
        }

        private void DoShrink()
        {
            // Shrinking hides pMain before re-docking and shows pSummary after docking it to Fill,
            // so Height becomes 40 + 2 = 42. The else branch mirrors this and gives 572. Both
            // branches set a bottom margin of 5, replacing the designer's 10.
            if (_shrinking) {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                Height = _hSummary + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            } else {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;
                Height = _hMain + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }
            if (ShrinkingChanged != null) ShrinkingChanged(this, EventArgs.Empty);
        }

        private void AlterBindingSummaryCurrent(bool isMaxI)
        {
            // Shows only feeder 1 (I1). Max takes its colours from the Current Max group; Min
            // takes the Current Min band (162, 183, 213) and its white title colour.
            XObject objSource = null;
            if (isMaxI) {
                usAlterI.Text = "Max";
                usSummaryCurrent.BackColor = usTitleCurrent_Max.BandColor;
                usSummaryCurrent.ForeColor = usTitleCurrent_Max.ForeColorTitle;
                objSource = _watchPeak.I1_Max;
            } else {
                usAlterI.Text = "Min";
                usSummaryCurrent.BackColor = usTitleCurrent_Min.BandColor;
                usSummaryCurrent.ForeColor = usTitleCurrent_Min.ForeColorTitle;
                objSource = _watchPeak.I1_Min;
            }

            if (objSource == null) return;
            // The value and the unit are bound to separate properties of usbI1, Text and Text3rd,
            // each through its own converter.
            BizBinding.AddBindings(objSource, (UserBoardAlter f) => f.Text, usbI1, _ConstantsMeas.ConvIValue);

            if (objSource == null) return;
            BizBinding.AddBindings(objSource, (UserBoardAlter f) => f.Text3rd, usbI1, _ConstantsMeas.ConvIUnit);
        }

        private void AlterBindingSummaryPower(bool isMaxP)
        {
            // Shows only feeder 1 (P1). Its colours come from the same Current Max/Min groups as
            // the current summary, so both summary labels look alike for the same choice.
            XObject objSource = null;
            if (isMaxP) {
                usAlterP.Text = "Max";
                usSummaryPower.BackColor = usTitleCurrent_Max.BandColor;
                usSummaryPower.ForeColor = usTitleCurrent_Max.ForeColorTitle;
                objSource = _watchPeak.P1_Max;
            } else {
                usAlterP.Text = "Min";
                usSummaryPower.BackColor = usTitleCurrent_Min.BandColor;
                usSummaryPower.ForeColor = usTitleCurrent_Min.ForeColorTitle;
                objSource = _watchPeak.P1_Min;
            }

            if (objSource == null) return;
            // The value goes to Text and the unit to Text3rd, mirroring the current summary.
            BizBinding.AddBindings(objSource, (UserBoardAlter f) => f.Text, usbP1, _ConstantsMeas.ConvPValue);

            if (objSource == null) return;
            BizBinding.AddBindings(objSource, (UserBoardAlter f) => f.Text3rd, usbP1, _ConstantsMeas.ConvPUnit);
        }

        /// <summary>
        /// The minimize button and a left double-click on the full title shrink the control. The
        /// maximize button and a left double-click on the summary title expand it. Other mouse
        /// buttons are ignored.
        /// </summary>
        private void UbMaximize_Click(object sender, EventArgs e) { Shrinking = false; }
        private void UbMinimize_Click(object sender, EventArgs e) { Shrinking = true; }
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e) { if (e.Button == MouseButtons.Left) Shrinking = true; }
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e) { if (e.Button == MouseButtons.Left) Shrinking = false; }

        /// <summary>
        /// Each panel has its own close button, and both only hide the whole control.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) { Visible = false; }
        private void UbCloseAlter_Click(object sender, EventArgs e) { Visible = false; }

        private void UsAlterI_Click(object sender, EventArgs e)
        {
            // Flips only the current summary; power keeps its own state, unlike AlterSummary,
            // which sets both.
            _isMaxI = !_isMaxI;
            AlterBindingSummaryCurrent(_isMaxI);
        }

        private void UsAlterP_Click(object sender, EventArgs e)
        {
            // Flips only the power summary; the current summary is left as it is.
            _isMaxP = !_isMaxP;
            AlterBindingSummaryPower(_isMaxP);
        }
    }
}
