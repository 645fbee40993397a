/*
 * Shows the recorded maximum and minimum measurements of one AC module, with a full grid of
 * grouped rows in pMain and a compact strip in pSummary that shows one current and one power
 * value. The constructor builds the controls and wires every label to a value in _watchPeak once,
 * so later updates only need Apply, which stores the module identity, sets the leakage groups,
 * resizes and pushes new values into _watchPeak. Shrinking swaps which panel is docked and
 * visible, sets the height from the cached _hMain or _hSummary, and raises ShrinkingChanged. The
 * summary's Max/Min choice is held in _isMaxI and _isMaxP and rebinds the two summary boards when
 * it changes.
 */
namespace LanvoNix.View.A2500.Measure.Peak
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;
    using LanvoNix.Modbus.A2500;
    using LanvoNix.Modbus.A2500.Measure;
    using LanvoNix.Modbus.A2500.Measure.Peak;
    using LanvoNix.Presentation;
    using LanvoNix.View.Parsers;

    /// <summary>
    /// Kept out of the designer toolbox; instances are created in code.
    /// </summary>
    [ToolboxItem(false)]
    public class MeasCm1PAcSubviewPeak : UserControl, IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff, ISummarySubviewPeak
    {
        /// <summary>
        /// Holds every bindable peak value and timestamp; it is created with the control, so all
        /// bindings made in the constructor point at this one instance for the control's lifetime.
        /// </summary>
        private readonly MeasCm1PAcWatchPeak _watchPeak = new MeasCm1PAcWatchPeak();
        /// <summary>
        /// Converter shared by all four leakage rows. The ShowLeakage branch of Apply sets
        /// IsResidual to false, the same value it starts with.
        /// </summary>
        private readonly ProviderSingleForZCurr _convZCurr = new ProviderSingleForZCurr { IsResidual = false };

        /// <summary>
        /// Backing field for Shrinking; DoShrink reads it to pick which panel to show.
        /// </summary>
        private bool _shrinking;
        /// <summary>
        /// Height pMain needs. It starts as the designer height (399) and is recomputed in Apply
        /// only while pMain is visible.
        /// </summary>
        private int _hMain;
        /// <summary>
        /// Height of the summary strip, taken once from the designer (40), so a shrunk control is
        /// always 40 + 2 padding = 42 high.
        /// </summary>
        private readonly int _hSummary;
        /// <summary>
        /// Summary selectors; true binds the Max values, false the Min values. Each is flipped by
        /// its own Max/Min button or set by AlterSummary.
        /// </summary>
        private bool _isMaxI = true;
        private bool _isMaxP = true;

        private System.ComponentModel.IContainer components = null;

        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get; private set; }
        /// <summary>
        /// Fixed to AC; the header and summary phase labels pass it to the display-string
        /// conversion when they format a phase.
        /// </summary>
        public VoltageType ModuleVoltage { get { return VoltageType.AC; } }

        /// <summary>
        /// Reports connected until the first Apply copies the real state from the data.
        /// </summary>
        public bool IsConnected { get; private set; } = true;

        /// <summary>
        /// Every assignment runs DoShrink, even when the value does not change, so the height is
        /// reset and ShrinkingChanged fires each time.
        /// </summary>
        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }
        public event EventHandler ShrinkingChanged;

        public MeasCm1PAcSubviewPeak()
        {
            // Controls must exist before bindings attach to them, so this comes first.
            this.InitializeComponent();
            this.InitializeBindings();

            // Both heights are cached before Shrinking is set, because DoShrink sizes the control
            // from them. With padding 1 on each side the first height is 399 + 2 = 401.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Runs DoShrink once to dock pMain and set the starting height and margin; no handler
            // can be subscribed yet, so the event call does nothing.
            this.Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        private void InitializeBindings()
        {
            // All four phase headers follow PhaseInfo1: text from the phase display string, fore
            // colour from the auxiliary colour map and back colour from the main colour map.
            foreach (var ul in new[] { ulHeader1, ulHeader2, ulHeader3, ulHeader4 })
            {
                BizBinding.AddBindings<UserLabelQuintuple, PhaseType, string>(_watchPeak.PhaseInfo1, f => f.Text1, ul, f => PhaseTypeAcEx.ToDisplayString(f, this.ModuleVoltage));
                BizBinding.AddBindings<UserLabelQuintuple, PhaseType, Color>(_watchPeak.PhaseInfo1, f => f.ForeColor1, ul, _ConstantsMeas.GetColorAuxiliary);
                BizBinding.AddBindings<UserLabelQuintuple, PhaseType, Color>(_watchPeak.PhaseInfo1, f => f.BackColor1, ul, _ConstantsMeas.GetColor);
            }

            // The second text of each summary board shows the same phase name as the headers.
            foreach (var ub in new[] { usbI1, usbP1 })
                BizBinding.AddBindings<UserBoardAlter, PhaseType, string>(_watchPeak.PhaseInfo1, f => f.Text2nd, ub, f => PhaseTypeAcEx.ToDisplayString(f, this.ModuleVoltage));
            // Each row pairs a value with the timestamp of when it was recorded.
            _MethodsMeas.BindPair(ulI_Max, _watchPeak.I1_Max, _watchPeak.I1_Max_TimeStamp);
            _MethodsMeas.BindPair(ulIFund_Max, _watchPeak.IFund1_Max, _watchPeak.IFund1_Max_TimeStamp);
            _MethodsMeas.BindPair(ulIThd_Max, _watchPeak.IThd1_Max, _watchPeak.IThd1_Max_TimeStamp);
            _MethodsMeas.BindPair(ulITdd_Max, _watchPeak.ITdd1_Max, _watchPeak.ITdd1_Max_TimeStamp);
            _MethodsMeas.BindPair(ulCrest_Max, _watchPeak.CrestFactor1_Max, _watchPeak.CrestFactor1_Max_TimeStamp);
            _MethodsMeas.BindPair(ulK_Max, _watchPeak.KFactor1_Max, _watchPeak.KFactor1_Max_TimeStamp);
            _MethodsMeas.BindPair(ulP_Max, _watchPeak.P1_Max, _watchPeak.P1_Max_TimeStamp);
            _MethodsMeas.BindPair(ulQ_Max, _watchPeak.Q1_Max, _watchPeak.Q1_Max_TimeStamp);
            _MethodsMeas.BindPair(ulS_Max, _watchPeak.S1_Max, _watchPeak.S1_Max_TimeStamp);
            _MethodsMeas.BindPair(ulPfStatus_Max, _watchPeak.PfStatus1_Max, _watchPeak.PfStatus1_Max_TimeStamp);
            _MethodsMeas.BindPair(ulPf_Max, _watchPeak.Pf1_Max, _watchPeak.Pf1_Max_TimeStamp);
            _MethodsMeas.BindPair(ulIDemand_Max, _watchPeak.IDemand1_Max, _watchPeak.IDemand1_Max_TimeStamp);
            _MethodsMeas.BindPair(ulPDemand_Max, _watchPeak.PDemand1_Max, _watchPeak.PDemand1_Max_TimeStamp);
            // Leakage max rows get three value sources and three timestamps; the fundamental row
            // has no waveform source, so null fills that slot. The group's header rows label these
            // columns "1-Cycle RMS" and "Waveform".
            _MethodsMeas.BindUpper(ulZ_Max, _watchPeak.Z_Max, _watchPeak.ZPeakCycle_Max, _watchPeak.ZPeakWave_Max, null, _convZCurr);
            _MethodsMeas.BindUpper(ulZFund_Max, _watchPeak.ZFund_Max, _watchPeak.ZFundPeakCycle_Max, null, null, _convZCurr);
            _MethodsMeas.BindLower(ulZ_Max, _watchPeak.Z_Max_TimeStamp, _watchPeak.ZPeakCycle_Max_TimeStamp, _watchPeak.ZPeakWave_Max_TimeStamp);
            _MethodsMeas.BindLower(ulZFund_Max, _watchPeak.ZFund_Max_TimeStamp, _watchPeak.ZFundPeakCycle_Max_TimeStamp);

            _MethodsMeas.BindPair(ulI_Min, _watchPeak.I1_Min, _watchPeak.I1_Min_TimeStamp);
            _MethodsMeas.BindPair(ulIFund_Min, _watchPeak.IFund1_Min, _watchPeak.IFund1_Min_TimeStamp);
            _MethodsMeas.BindPair(ulP_Min, _watchPeak.P1_Min, _watchPeak.P1_Min_TimeStamp);
            _MethodsMeas.BindPair(ulQ_Min, _watchPeak.Q1_Min, _watchPeak.Q1_Min_TimeStamp);
            _MethodsMeas.BindPair(ulS_Min, _watchPeak.S1_Min, _watchPeak.S1_Min_TimeStamp);
            _MethodsMeas.BindPair(ulPfStatus_Min, _watchPeak.PfStatus1_Min, _watchPeak.PfStatus1_Min_TimeStamp);
            _MethodsMeas.BindPair(ulPf_Min, _watchPeak.Pf1_Min, _watchPeak.Pf1_Min_TimeStamp);
            _MethodsMeas.BindPair(ulZ_Min, _watchPeak.Z_Min, _watchPeak.Z_Min_TimeStamp, _convZCurr);
            _MethodsMeas.BindPair(ulZFund_Min, _watchPeak.ZFund_Min, _watchPeak.ZFund_Min_TimeStamp, _convZCurr);

            // Both flags start true, so the summary boards first show the Max current and power.
            this.AlterBindingSummaryCurrent(_isMaxI);
            this.AlterBindingSummaryPower(_isMaxP);
        }

        /// <summary>
        /// data is dereferenced for IsConnected and Option, so it must not be null; a value of
        /// another StuffMeasPeak type is accepted but treated as no module.
        /// </summary>
        public void Apply(StuffMeasPeak data)
        {
            var modu = data as StuffMeasCm1PAcPeak;
            // 0xFFFF (65535) with MeasModuleType.Invalid marks the case where data is not a
            // StuffMeasCm1PAcPeak.
            this.ModuleID = modu == null ? (ushort)0xFFFF : modu.ModuleID;
            this.ModuleType = modu == null ? MeasModuleType.Invalid : modu.ModuleType;
            this.IsConnected = data.IsConnected;
            switch (this.ModuleType)
            {
                case MeasModuleType.CMZ1P_OnePhase:
                case MeasModuleType.CMS3P4W_ThreePhase:
                    usTitleLeakage_Max.Visible = true;
                    usTitleLeakage_Min.Visible = true;
                    break;
                default:
                    usTitleLeakage_Max.Visible = false;
                    usTitleLeakage_Min.Visible = false;
                    break;
            }

            // Only the ShowLeakage bit of Option is tested; any other flags are ignored here.
            switch (data.Option & MeasDisplayOption.ShowLeakage)
            {
                case MeasDisplayOption.ShowLeakage:
                    _convZCurr.IsResidual = false;
                    // Leakage mode restores the leakage row captions and group titles, then shows
                    // both leakage groups.
                    ulZFund_Max.Text = "Fund. Leakage Current [mA]";
                    ulZ_Max.Text = "Leakage Current [mA]";
                    ulZ_Min.Text = "Leakage Current [mA]";
                    usTitleLeakage_Max.Title = "Leakage Current Max";
                    usTitleLeakage_Min.Title = "Leakage Current Min";
                    usTitleLeakage_Max.Visible = true;
                    usTitleLeakage_Min.Visible = true;
                    break;
                case MeasDisplayOption.None:
                default:
                    usTitleLeakage_Max.Visible = false;
                    usTitleLeakage_Min.Visible = false;
                    break;
            }

            // Resize height per visible controls
            if (pMain.Visible)
            {
                // The group visibility used here is the one the option switch above left, as it
                // runs last. With leakage shown, the lowest group ends at 270 + 119 + 5 = 394, so
                // _hMain = 399. Without the leakage groups it is 241 + 69 + 5 + 5 = 320. While
                // shrunk, pMain.Visible is false and _hMain keeps its last value.
                int hMain = pMain.Controls.OfType<UserGroupPanel>().Where(f => f.Visible).Max(f => f.Bottom + f.Margin.Bottom);
                // Adds pMain's bottom padding (5) to the lowest visible group's bottom edge plus
                // its margin.
                _hMain = hMain + pMain.Padding.Bottom;
            }

            // While shrunk the height stays at the summary size; the new _hMain is used on the
            // next expand.
            if (!_shrinking) this.Height = _hMain + this.Padding.Vertical;

            var title = _ConstantsMeas.GetTitle(data);
            // A blank title leaves both title bars with their previous text and colour.
            if (!string.IsNullOrWhiteSpace(title))
            {
                if (data.IsConnected)
                {
                    this.usTopMax.Text = title;
                    this.usTopMin.Text = title;
                    this.usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                    this.usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
                }
                else
                {
                    // A disconnected module keeps its title with a ", Disconnected" suffix in
                    // crimson on both the full and the shrunk title bar.
                    this.usTopMax.Text = title + ", Disconnected";
                    this.usTopMin.Text = title + ", Disconnected";
                    this.usTopMax.ForeColor = Color.Crimson;
                    this.usTopMin.ForeColor = Color.Crimson;
                }
            }

            // The format is set from the same module before the values are applied; a null modu is
            // passed to both when data is of another type.
            _watchPeak.SetFormat(modu);
            _watchPeak.ApplyChanges(modu);
        }

        public void AlterSummary(InnerSummaryType type)
        {
            // Both summaries read the same Maximum flag, so this call makes them agree, unlike the
            // two buttons, which flip each one separately.
            _isMaxI = type.HasFlag(InnerSummaryType.Maximum);
            this.AlterBindingSummaryCurrent(_isMaxI);

            _isMaxP = type.HasFlag(InnerSummaryType.Maximum);
            this.AlterBindingSummaryPower(_isMaxP);
        }

        /// <summary>
        /// Each branch hides the outgoing panel before re-docking, then docks the incoming panel to
        /// Fill and shows it. Both branches set the bottom margin to 5, which replaces the
        /// designer's 10.
        /// </summary>
        private void DoShrink()
        {
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                // 40 + 2 = 42 when shrunk; expanding uses _hMain + 2, for example 401.
                this.Height = _hSummary + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;
                this.Height = _hMain + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }

            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sets the button caption and the strip's band colours from the Current Max or Min group
        /// panel, then binds usbI1's value and unit text to I1_Max or I1_Min through the current
        /// converters.
        /// </summary>
        private void AlterBindingSummaryCurrent(bool isMaxI)
        {
            XObject output = null;
            if (isMaxI)
            {
                this.usAlterI.Text = "Max";
                this.usSummaryCurrent.BackColor = usTitleCurrent_Max.BandColor;
                this.usSummaryCurrent.ForeColor = usTitleCurrent_Max.ForeColorTitle;
                output = _watchPeak.I1_Max;
            }
            else
            {
                this.usAlterI.Text = "Min";
                this.usSummaryCurrent.BackColor = usTitleCurrent_Min.BandColor;
                this.usSummaryCurrent.ForeColor = usTitleCurrent_Min.ForeColorTitle;
                output = _watchPeak.I1_Min;
            }

            if (output != null) BizBinding.AddBindings(output, f => f.Text, this.usbI1, _ConstantsMeas.ConvIValue);
            if (output != null) BizBinding.AddBindings(output, f => f.Text3rd, this.usbI1, _ConstantsMeas.ConvIUnit);
        }

        /// <summary>
        /// Same steps as the current summary, but it binds usbP1 to P1_Max or P1_Min through the
        /// power converters and takes its colours from the Current group panels.
        /// </summary>
        private void AlterBindingSummaryPower(bool isMaxP)
        {
            XObject output = null;
            if (isMaxP)
            {
                this.usAlterP.Text = "Max";
                this.usSummaryPower.BackColor = usTitleCurrent_Max.BandColor;
                this.usSummaryPower.ForeColor = usTitleCurrent_Max.ForeColorTitle;
                output = _watchPeak.P1_Max;
            }
            else
            {
                this.usAlterP.Text = "Min";
                this.usSummaryPower.BackColor = usTitleCurrent_Min.BandColor;
                this.usSummaryPower.ForeColor = usTitleCurrent_Min.ForeColorTitle;
                output = _watchPeak.P1_Min;
            }

            if (output != null) BizBinding.AddBindings(output, f => f.Text, this.usbP1, _ConstantsMeas.ConvPValue);
            if (output != null) BizBinding.AddBindings(output, f => f.Text3rd, this.usbP1, _ConstantsMeas.ConvPUnit);
        }

        #region Event handler
        private void UbMaximize_Click(object sender, EventArgs e)
        {
            this.Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            this.Shrinking = true;
        }

        /// <summary>
        /// Only a left double-click on the full view's title shrinks it; the matching handler on
        /// the summary title expands it.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.Shrinking = false;
        }

        /// <summary>
        /// Both close buttons only hide the control; it stays alive and keeps its bindings.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// Toggles only the current summary; the power summary keeps its own state.
        /// </summary>
        private void UsAlterI_Click(object sender, EventArgs e)
        {
            _isMaxI = !_isMaxI;
            this.AlterBindingSummaryCurrent(_isMaxI);
        }

        private void UsAlterP_Click(object sender, EventArgs e)
        {
            _isMaxP = !_isMaxP;
            this.AlterBindingSummaryPower(_isMaxP);
        }
        #endregion

        /// <summary>
        /// components stays null because InitializeComponent never assigns it, so only the base
        /// disposal runs, which also disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. Group positions and sizes here feed the height Apply computes: with
        /// leakage shown the lowest group ends at 389, so pMain needs 399.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitleLeakage_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulZFund_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulZ_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitleLeakage_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.userLabelQuintuple2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZFund_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulZ_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitleCurrent_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIFund_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulI_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitlePower_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulPfStatus_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulPf_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeader4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQ_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulS_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulP_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleCurrent_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIFund_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulI_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulIThd_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulCrest_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulK_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulITdd_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitleDemand_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulPDemand_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulIDemand_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitlePower_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulPfStatus_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQ_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulPf_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulS_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulP_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.pSummary = new System.Windows.Forms.Panel();
            this.usAlterP = new LanvoNix.Presentation.UserButtonSide();
            this.usAlterI = new LanvoNix.Presentation.UserButtonSide();
            this.usbI1 = new LanvoNix.Presentation.UserBoardAlter();
            this.usbP1 = new LanvoNix.Presentation.UserBoardAlter();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.usSummaryPower = new LanvoNix.Presentation.UserShape();
            this.usSummaryCurrent = new LanvoNix.Presentation.UserShape();
            this.pMain.SuspendLayout();
            this.usTitleLeakage_Min.SuspendLayout();
            this.usTitleLeakage_Max.SuspendLayout();
            this.usTitleCurrent_Min.SuspendLayout();
            this.usTitlePower_Min.SuspendLayout();
            this.usTitleCurrent_Max.SuspendLayout();
            this.usTitleDemand_Max.SuspendLayout();
            this.usTitlePower_Max.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitleLeakage_Min);
            this.pMain.Controls.Add(this.usTitleLeakage_Max);
            this.pMain.Controls.Add(this.usTitleCurrent_Min);
            this.pMain.Controls.Add(this.usTitlePower_Min);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleCurrent_Max);
            this.pMain.Controls.Add(this.usTitleDemand_Max);
            this.pMain.Controls.Add(this.usTitlePower_Max);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(922, 399);
            this.pMain.TabIndex = 1;
            // 
            // usTitleLeakage_Min
            // 
            this.usTitleLeakage_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleLeakage_Min.BandColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usTitleLeakage_Min.Controls.Add(this.ulZFund_Min);
            this.usTitleLeakage_Min.Controls.Add(this.ulZ_Min);
            this.usTitleLeakage_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleLeakage_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleLeakage_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleLeakage_Min.Location = new System.Drawing.Point(466, 320);
            this.usTitleLeakage_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLeakage_Min.Name = "usTitleLeakage_Min";
            this.usTitleLeakage_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleLeakage_Min.Size = new System.Drawing.Size(446, 69);
            this.usTitleLeakage_Min.TabIndex = 9;
            this.usTitleLeakage_Min.Title = "Leakage Current Min";
            // 
            // ulZFund_Min
            // 
            this.ulZFund_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZFund_Min.AllowNarrowSetWidth = true;
            this.ulZFund_Min.BackColor = System.Drawing.Color.White;
            this.ulZFund_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulZFund_Min.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund_Min.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund_Min.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund_Min.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund_Min.ColCount = 1;
            this.ulZFund_Min.ColHeaderWidth = 123;
            this.ulZFund_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZFund_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulZFund_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZFund_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZFund_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZFund_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZFund_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZFund_Min.IsSplit = true;
            this.ulZFund_Min.Location = new System.Drawing.Point(237, 33);
            this.ulZFund_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulZFund_Min.MaxRatio = 0.9F;
            this.ulZFund_Min.Name = "ulZFund_Min";
            this.ulZFund_Min.PaddingText = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.ulZFund_Min.PortionDistance = 0F;
            this.ulZFund_Min.Size = new System.Drawing.Size(200, 27);
            this.ulZFund_Min.TabIndex = 1;
            this.ulZFund_Min.Text = "Fund. Leakage Current [mA]";
            this.ulZFund_Min.Text1 = "";
            this.ulZFund_Min.Text2 = "";
            this.ulZFund_Min.Text3 = "";
            this.ulZFund_Min.Text4 = "";
            this.ulZFund_Min.Text5 = null;
            this.ulZFund_Min.TextUnder1 = null;
            this.ulZFund_Min.TextUnder2 = null;
            this.ulZFund_Min.TextUnder3 = null;
            this.ulZFund_Min.TextUnder4 = null;
            this.ulZFund_Min.TextUnder5 = null;
            // 
            // ulZ_Min
            // 
            this.ulZ_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZ_Min.AllowNarrowSetWidth = true;
            this.ulZ_Min.BackColor = System.Drawing.Color.White;
            this.ulZ_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulZ_Min.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ_Min.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ_Min.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ_Min.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ_Min.ColCount = 1;
            this.ulZ_Min.ColHeaderWidth = 123;
            this.ulZ_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZ_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulZ_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZ_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZ_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZ_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZ_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZ_Min.Location = new System.Drawing.Point(9, 33);
            this.ulZ_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulZ_Min.MaxRatio = 0.9F;
            this.ulZ_Min.Name = "ulZ_Min";
            this.ulZ_Min.PortionDistance = 0F;
            this.ulZ_Min.Size = new System.Drawing.Size(200, 27);
            this.ulZ_Min.TabIndex = 0;
            this.ulZ_Min.Text = "Leakage Current [mA]";
            this.ulZ_Min.Text1 = "";
            this.ulZ_Min.Text2 = "";
            this.ulZ_Min.Text3 = "";
            this.ulZ_Min.Text4 = "";
            this.ulZ_Min.Text5 = null;
            this.ulZ_Min.TextUnder1 = null;
            this.ulZ_Min.TextUnder2 = null;
            this.ulZ_Min.TextUnder3 = null;
            this.ulZ_Min.TextUnder4 = null;
            this.ulZ_Min.TextUnder5 = null;
            // 
            // usTitleLeakage_Max
            // 
            this.usTitleLeakage_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleLeakage_Max.Controls.Add(this.userLabelQuintuple2);
            this.usTitleLeakage_Max.Controls.Add(this.userLabelQuintuple4);
            this.usTitleLeakage_Max.Controls.Add(this.ulZFund_Max);
            this.usTitleLeakage_Max.Controls.Add(this.ulZ_Max);
            this.usTitleLeakage_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleLeakage_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleLeakage_Max.Location = new System.Drawing.Point(10, 270);
            this.usTitleLeakage_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLeakage_Max.Name = "usTitleLeakage_Max";
            this.usTitleLeakage_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleLeakage_Max.Size = new System.Drawing.Size(446, 119);
            this.usTitleLeakage_Max.TabIndex = 6;
            this.usTitleLeakage_Max.Title = "Leakage Current Max";
            // 
            // userLabelQuintuple2
            // 
            this.userLabelQuintuple2.AllowNarrowSetWidth = true;
            this.userLabelQuintuple2.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple2.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple2.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple2.ColCount = 3;
            this.userLabelQuintuple2.ColHeaderWidth = 193;
            this.userLabelQuintuple2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple2.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.Location = new System.Drawing.Point(9, 33);
            this.userLabelQuintuple2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.userLabelQuintuple2.Name = "userLabelQuintuple2";
            this.userLabelQuintuple2.Size = new System.Drawing.Size(428, 10);
            this.userLabelQuintuple2.TabIndex = 15;
            this.userLabelQuintuple2.Text1 = "";
            this.userLabelQuintuple2.Text2 = "1-Cycle RMS";
            this.userLabelQuintuple2.Text3 = "Waveform";
            this.userLabelQuintuple2.Text4 = "";
            this.userLabelQuintuple2.Text5 = "";
            // 
            // userLabelQuintuple4
            // 
            this.userLabelQuintuple4.AllowNarrowSetWidth = true;
            this.userLabelQuintuple4.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple4.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple4.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple4.ColCount = 3;
            this.userLabelQuintuple4.ColHeaderWidth = 193;
            this.userLabelQuintuple4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple4.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.Location = new System.Drawing.Point(9, 43);
            this.userLabelQuintuple4.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.userLabelQuintuple4.Name = "userLabelQuintuple4";
            this.userLabelQuintuple4.Size = new System.Drawing.Size(428, 10);
            this.userLabelQuintuple4.TabIndex = 14;
            this.userLabelQuintuple4.Text1 = "";
            this.userLabelQuintuple4.Text2 = "Peak";
            this.userLabelQuintuple4.Text3 = "Peak";
            this.userLabelQuintuple4.Text4 = "";
            this.userLabelQuintuple4.Text5 = "";
            // 
            // ulZFund_Max
            // 
            this.ulZFund_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZFund_Max.AllowNarrowSetWidth = true;
            this.ulZFund_Max.BackColor = System.Drawing.Color.White;
            this.ulZFund_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulZFund_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulZFund_Max.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund_Max.ColCount = 3;
            this.ulZFund_Max.ColHeaderWidth = 191;
            this.ulZFund_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZFund_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulZFund_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZFund_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZFund_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZFund_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZFund_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZFund_Max.Location = new System.Drawing.Point(9, 83);
            this.ulZFund_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulZFund_Max.MaxRatio = 0.9F;
            this.ulZFund_Max.Name = "ulZFund_Max";
            this.ulZFund_Max.PortionDistance = 0F;
            this.ulZFund_Max.Size = new System.Drawing.Size(428, 27);
            this.ulZFund_Max.TabIndex = 2;
            this.ulZFund_Max.Text = "Fund. Leakage Current [mA]";
            this.ulZFund_Max.Text1 = "";
            this.ulZFund_Max.Text2 = "";
            this.ulZFund_Max.Text3 = "";
            this.ulZFund_Max.Text4 = "";
            this.ulZFund_Max.Text5 = null;
            this.ulZFund_Max.TextUnder1 = null;
            this.ulZFund_Max.TextUnder2 = null;
            this.ulZFund_Max.TextUnder3 = null;
            this.ulZFund_Max.TextUnder4 = null;
            this.ulZFund_Max.TextUnder5 = null;
            // 
            // ulZ_Max
            // 
            this.ulZ_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZ_Max.AllowNarrowSetWidth = true;
            this.ulZ_Max.BackColor = System.Drawing.Color.White;
            this.ulZ_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulZ_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulZ_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulZ_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ_Max.ColCount = 3;
            this.ulZ_Max.ColHeaderWidth = 191;
            this.ulZ_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZ_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulZ_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZ_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZ_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZ_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZ_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZ_Max.Location = new System.Drawing.Point(9, 53);
            this.ulZ_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulZ_Max.MaxRatio = 0.9F;
            this.ulZ_Max.Name = "ulZ_Max";
            this.ulZ_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZ_Max.PortionDistance = 0F;
            this.ulZ_Max.Size = new System.Drawing.Size(428, 30);
            this.ulZ_Max.TabIndex = 1;
            this.ulZ_Max.Text = "Leakage Current [mA]";
            this.ulZ_Max.Text1 = "";
            this.ulZ_Max.Text2 = "";
            this.ulZ_Max.Text3 = "";
            this.ulZ_Max.Text4 = "";
            this.ulZ_Max.Text5 = null;
            this.ulZ_Max.TextUnder1 = null;
            this.ulZ_Max.TextUnder2 = null;
            this.ulZ_Max.TextUnder3 = null;
            this.ulZ_Max.TextUnder4 = null;
            this.ulZ_Max.TextUnder5 = null;
            // 
            // usTitleCurrent_Min
            // 
            this.usTitleCurrent_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent_Min.BandColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usTitleCurrent_Min.Controls.Add(this.ulHeader2);
            this.usTitleCurrent_Min.Controls.Add(this.ulIFund_Min);
            this.usTitleCurrent_Min.Controls.Add(this.ulI_Min);
            this.usTitleCurrent_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleCurrent_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent_Min.Location = new System.Drawing.Point(238, 30);
            this.usTitleCurrent_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent_Min.Name = "usTitleCurrent_Min";
            this.usTitleCurrent_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent_Min.Size = new System.Drawing.Size(218, 230);
            this.usTitleCurrent_Min.TabIndex = 7;
            this.usTitleCurrent_Min.Title = "Current Min";
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeader2.ColCount = 1;
            this.ulHeader2.ColHeaderWidth = 123;
            this.ulHeader2.Enabled = false;
            this.ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.Location = new System.Drawing.Point(9, 33);
            this.ulHeader2.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.Size = new System.Drawing.Size(200, 11);
            this.ulHeader2.TabIndex = 0;
            this.ulHeader2.Text1 = "Feeder 1";
            this.ulHeader2.Text2 = "";
            this.ulHeader2.Text3 = "";
            this.ulHeader2.Text4 = "";
            this.ulHeader2.Text5 = "";
            // 
            // ulIFund_Min
            // 
            this.ulIFund_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIFund_Min.AllowNarrowSetWidth = true;
            this.ulIFund_Min.BackColor = System.Drawing.Color.White;
            this.ulIFund_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulIFund_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulIFund_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulIFund_Min.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIFund_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIFund_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFund_Min.ColCount = 1;
            this.ulIFund_Min.ColHeaderWidth = 123;
            this.ulIFund_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIFund_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulIFund_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIFund_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIFund_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIFund_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIFund_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIFund_Min.Location = new System.Drawing.Point(9, 74);
            this.ulIFund_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulIFund_Min.MaxRatio = 0.9F;
            this.ulIFund_Min.Name = "ulIFund_Min";
            this.ulIFund_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIFund_Min.PortionDistance = 0F;
            this.ulIFund_Min.Size = new System.Drawing.Size(200, 30);
            this.ulIFund_Min.TabIndex = 2;
            this.ulIFund_Min.Text = "Fund. Current [A]";
            this.ulIFund_Min.Text1 = "";
            this.ulIFund_Min.Text2 = "";
            this.ulIFund_Min.Text3 = "";
            this.ulIFund_Min.Text4 = "";
            this.ulIFund_Min.Text5 = null;
            this.ulIFund_Min.TextUnder1 = null;
            this.ulIFund_Min.TextUnder2 = null;
            this.ulIFund_Min.TextUnder3 = null;
            this.ulIFund_Min.TextUnder4 = null;
            this.ulIFund_Min.TextUnder5 = null;
            // 
            // ulI_Min
            // 
            this.ulI_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulI_Min.AllowNarrowSetWidth = true;
            this.ulI_Min.BackColor = System.Drawing.Color.White;
            this.ulI_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulI_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulI_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulI_Min.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulI_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulI_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulI_Min.ColCount = 1;
            this.ulI_Min.ColHeaderWidth = 123;
            this.ulI_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulI_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulI_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulI_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulI_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulI_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulI_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulI_Min.Location = new System.Drawing.Point(9, 44);
            this.ulI_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulI_Min.MaxRatio = 0.9F;
            this.ulI_Min.Name = "ulI_Min";
            this.ulI_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulI_Min.PortionDistance = 0F;
            this.ulI_Min.Size = new System.Drawing.Size(200, 30);
            this.ulI_Min.TabIndex = 1;
            this.ulI_Min.Text = "Current [A]";
            this.ulI_Min.Text1 = "";
            this.ulI_Min.Text2 = "";
            this.ulI_Min.Text3 = "";
            this.ulI_Min.Text4 = "";
            this.ulI_Min.Text5 = null;
            this.ulI_Min.TextUnder1 = null;
            this.ulI_Min.TextUnder2 = null;
            this.ulI_Min.TextUnder3 = null;
            this.ulI_Min.TextUnder4 = null;
            this.ulI_Min.TextUnder5 = null;
            // 
            // usTitlePower_Min
            // 
            this.usTitlePower_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower_Min.BandColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usTitlePower_Min.Controls.Add(this.ulPfStatus_Min);
            this.usTitlePower_Min.Controls.Add(this.ulPf_Min);
            this.usTitlePower_Min.Controls.Add(this.ulHeader4);
            this.usTitlePower_Min.Controls.Add(this.ulQ_Min);
            this.usTitlePower_Min.Controls.Add(this.ulS_Min);
            this.usTitlePower_Min.Controls.Add(this.ulP_Min);
            this.usTitlePower_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePower_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitlePower_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower_Min.Location = new System.Drawing.Point(694, 30);
            this.usTitlePower_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePower_Min.Name = "usTitlePower_Min";
            this.usTitlePower_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePower_Min.Size = new System.Drawing.Size(218, 201);
            this.usTitlePower_Min.TabIndex = 8;
            this.usTitlePower_Min.Title = "Power Min";
            // 
            // ulPfStatus_Min
            // 
            this.ulPfStatus_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPfStatus_Min.AllowNarrowSetWidth = true;
            this.ulPfStatus_Min.BackColor = System.Drawing.Color.White;
            this.ulPfStatus_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPfStatus_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPfStatus_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPfStatus_Min.ColCount = 1;
            this.ulPfStatus_Min.ColHeaderWidth = 123;
            this.ulPfStatus_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPfStatus_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulPfStatus_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.Location = new System.Drawing.Point(9, 134);
            this.ulPfStatus_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulPfStatus_Min.MaxRatio = 0.9F;
            this.ulPfStatus_Min.Name = "ulPfStatus_Min";
            this.ulPfStatus_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPfStatus_Min.PortionDistance = 0F;
            this.ulPfStatus_Min.Size = new System.Drawing.Size(200, 30);
            this.ulPfStatus_Min.TabIndex = 7;
            this.ulPfStatus_Min.Text = "Phase Angle Status";
            this.ulPfStatus_Min.Text1 = "";
            this.ulPfStatus_Min.Text2 = "";
            this.ulPfStatus_Min.Text3 = "";
            this.ulPfStatus_Min.Text4 = "";
            this.ulPfStatus_Min.Text5 = null;
            this.ulPfStatus_Min.TextUnder1 = null;
            this.ulPfStatus_Min.TextUnder2 = null;
            this.ulPfStatus_Min.TextUnder3 = null;
            this.ulPfStatus_Min.TextUnder4 = null;
            this.ulPfStatus_Min.TextUnder5 = null;
            // 
            // ulPf_Min
            // 
            this.ulPf_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPf_Min.AllowNarrowSetWidth = true;
            this.ulPf_Min.BackColor = System.Drawing.Color.White;
            this.ulPf_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulPf_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulPf_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulPf_Min.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPf_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPf_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPf_Min.ColCount = 1;
            this.ulPf_Min.ColHeaderWidth = 123;
            this.ulPf_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPf_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulPf_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPf_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPf_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPf_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPf_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPf_Min.Location = new System.Drawing.Point(9, 164);
            this.ulPf_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulPf_Min.MaxRatio = 0.9F;
            this.ulPf_Min.Name = "ulPf_Min";
            this.ulPf_Min.PortionDistance = 0F;
            this.ulPf_Min.Size = new System.Drawing.Size(200, 27);
            this.ulPf_Min.TabIndex = 4;
            this.ulPf_Min.Text = "Power Factor";
            this.ulPf_Min.Text1 = "";
            this.ulPf_Min.Text2 = "";
            this.ulPf_Min.Text3 = "";
            this.ulPf_Min.Text4 = "";
            this.ulPf_Min.Text5 = null;
            this.ulPf_Min.TextUnder1 = null;
            this.ulPf_Min.TextUnder2 = null;
            this.ulPf_Min.TextUnder3 = null;
            this.ulPf_Min.TextUnder4 = null;
            this.ulPf_Min.TextUnder5 = null;
            // 
            // ulHeader4
            // 
            this.ulHeader4.AllowNarrowSetWidth = true;
            this.ulHeader4.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader4.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader4.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader4.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader4.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeader4.ColCount = 1;
            this.ulHeader4.ColHeaderWidth = 123;
            this.ulHeader4.Enabled = false;
            this.ulHeader4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader4.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader4.Location = new System.Drawing.Point(9, 33);
            this.ulHeader4.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeader4.Name = "ulHeader4";
            this.ulHeader4.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader4.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader4.Size = new System.Drawing.Size(200, 11);
            this.ulHeader4.TabIndex = 0;
            this.ulHeader4.Text1 = "Feeder 1";
            this.ulHeader4.Text2 = "";
            this.ulHeader4.Text3 = "";
            this.ulHeader4.Text4 = "";
            this.ulHeader4.Text5 = "";
            // 
            // ulQ_Min
            // 
            this.ulQ_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQ_Min.AllowNarrowSetWidth = true;
            this.ulQ_Min.BackColor = System.Drawing.Color.White;
            this.ulQ_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulQ_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulQ_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulQ_Min.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQ_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQ_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQ_Min.ColCount = 1;
            this.ulQ_Min.ColHeaderWidth = 123;
            this.ulQ_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQ_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulQ_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQ_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQ_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQ_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQ_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQ_Min.Location = new System.Drawing.Point(9, 74);
            this.ulQ_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulQ_Min.MaxRatio = 0.9F;
            this.ulQ_Min.Name = "ulQ_Min";
            this.ulQ_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQ_Min.PortionDistance = 0F;
            this.ulQ_Min.Size = new System.Drawing.Size(200, 30);
            this.ulQ_Min.TabIndex = 2;
            this.ulQ_Min.Text = "Reactive Power [VAR]";
            this.ulQ_Min.Text1 = "";
            this.ulQ_Min.Text2 = "";
            this.ulQ_Min.Text3 = "";
            this.ulQ_Min.Text4 = "";
            this.ulQ_Min.Text5 = null;
            this.ulQ_Min.TextUnder1 = null;
            this.ulQ_Min.TextUnder2 = null;
            this.ulQ_Min.TextUnder3 = null;
            this.ulQ_Min.TextUnder4 = null;
            this.ulQ_Min.TextUnder5 = null;
            // 
            // ulS_Min
            // 
            this.ulS_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulS_Min.AllowNarrowSetWidth = true;
            this.ulS_Min.BackColor = System.Drawing.Color.White;
            this.ulS_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulS_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulS_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulS_Min.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulS_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulS_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulS_Min.ColCount = 1;
            this.ulS_Min.ColHeaderWidth = 123;
            this.ulS_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulS_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulS_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulS_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulS_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulS_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulS_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulS_Min.Location = new System.Drawing.Point(9, 104);
            this.ulS_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulS_Min.MaxRatio = 0.9F;
            this.ulS_Min.Name = "ulS_Min";
            this.ulS_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulS_Min.PortionDistance = 0F;
            this.ulS_Min.Size = new System.Drawing.Size(200, 30);
            this.ulS_Min.TabIndex = 3;
            this.ulS_Min.Text = "Apparent Power [VA]";
            this.ulS_Min.Text1 = "";
            this.ulS_Min.Text2 = "";
            this.ulS_Min.Text3 = "";
            this.ulS_Min.Text4 = "";
            this.ulS_Min.Text5 = null;
            this.ulS_Min.TextUnder1 = null;
            this.ulS_Min.TextUnder2 = null;
            this.ulS_Min.TextUnder3 = null;
            this.ulS_Min.TextUnder4 = null;
            this.ulS_Min.TextUnder5 = null;
            // 
            // ulP_Min
            // 
            this.ulP_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulP_Min.AllowNarrowSetWidth = true;
            this.ulP_Min.BackColor = System.Drawing.Color.White;
            this.ulP_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulP_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulP_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulP_Min.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulP_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulP_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulP_Min.ColCount = 1;
            this.ulP_Min.ColHeaderWidth = 123;
            this.ulP_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulP_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulP_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulP_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulP_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulP_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulP_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulP_Min.Location = new System.Drawing.Point(9, 44);
            this.ulP_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulP_Min.MaxRatio = 0.9F;
            this.ulP_Min.Name = "ulP_Min";
            this.ulP_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulP_Min.PortionDistance = 0F;
            this.ulP_Min.Size = new System.Drawing.Size(200, 30);
            this.ulP_Min.TabIndex = 1;
            this.ulP_Min.Text = "Active Power [W]";
            this.ulP_Min.Text1 = "";
            this.ulP_Min.Text2 = "";
            this.ulP_Min.Text3 = "";
            this.ulP_Min.Text4 = "";
            this.ulP_Min.Text5 = null;
            this.ulP_Min.TextUnder1 = null;
            this.ulP_Min.TextUnder2 = null;
            this.ulP_Min.TextUnder3 = null;
            this.ulP_Min.TextUnder4 = null;
            this.ulP_Min.TextUnder5 = null;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new System.Drawing.Point(900, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 2;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // ubMinimize
            // 
            this.ubMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubMinimize.Location = new System.Drawing.Point(883, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point(1, 0);
            this.ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new System.Drawing.Size(16, 16);
            this.ubMinimize.TabIndex = 1;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "5";
            this.ubMinimize.Click += new System.EventHandler(this.UbMinimize_Click);
            // 
            // usTopMax
            // 
            this.usTopMax.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMax.BackColor = System.Drawing.Color.White;
            this.usTopMax.BorderColor = System.Drawing.Color.White;
            this.usTopMax.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTopMax.Location = new System.Drawing.Point(5, 5);
            this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new System.Drawing.Point(13, 0);
            this.usTopMax.Size = new System.Drawing.Size(912, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Accura 2550CM-1P";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleCurrent_Max
            // 
            this.usTitleCurrent_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent_Max.Controls.Add(this.ulHeader1);
            this.usTitleCurrent_Max.Controls.Add(this.ulIFund_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulI_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulIThd_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulCrest_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulK_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulITdd_Max);
            this.usTitleCurrent_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent_Max.Location = new System.Drawing.Point(10, 30);
            this.usTitleCurrent_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent_Max.Name = "usTitleCurrent_Max";
            this.usTitleCurrent_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent_Max.Size = new System.Drawing.Size(218, 230);
            this.usTitleCurrent_Max.TabIndex = 3;
            this.usTitleCurrent_Max.Title = "Current Max";
            // 
            // ulHeader1
            // 
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeader1.ColCount = 1;
            this.ulHeader1.ColHeaderWidth = 123;
            this.ulHeader1.Enabled = false;
            this.ulHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulHeader1.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeader1.Name = "ulHeader1";
            this.ulHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader1.Size = new System.Drawing.Size(200, 11);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "Feeder 1";
            this.ulHeader1.Text2 = "";
            this.ulHeader1.Text3 = "";
            this.ulHeader1.Text4 = "";
            this.ulHeader1.Text5 = "";
            // 
            // ulIFund_Max
            // 
            this.ulIFund_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIFund_Max.AllowNarrowSetWidth = true;
            this.ulIFund_Max.BackColor = System.Drawing.Color.White;
            this.ulIFund_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulIFund_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulIFund_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulIFund_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIFund_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIFund_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFund_Max.ColCount = 1;
            this.ulIFund_Max.ColHeaderWidth = 123;
            this.ulIFund_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIFund_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulIFund_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIFund_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIFund_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIFund_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIFund_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIFund_Max.Location = new System.Drawing.Point(9, 74);
            this.ulIFund_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulIFund_Max.MaxRatio = 0.9F;
            this.ulIFund_Max.Name = "ulIFund_Max";
            this.ulIFund_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIFund_Max.PortionDistance = 0F;
            this.ulIFund_Max.Size = new System.Drawing.Size(200, 30);
            this.ulIFund_Max.TabIndex = 2;
            this.ulIFund_Max.Text = "Fund. Current [A]";
            this.ulIFund_Max.Text1 = "";
            this.ulIFund_Max.Text2 = "";
            this.ulIFund_Max.Text3 = "";
            this.ulIFund_Max.Text4 = "";
            this.ulIFund_Max.Text5 = null;
            this.ulIFund_Max.TextUnder1 = null;
            this.ulIFund_Max.TextUnder2 = null;
            this.ulIFund_Max.TextUnder3 = null;
            this.ulIFund_Max.TextUnder4 = null;
            this.ulIFund_Max.TextUnder5 = null;
            // 
            // ulI_Max
            // 
            this.ulI_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulI_Max.AllowNarrowSetWidth = true;
            this.ulI_Max.BackColor = System.Drawing.Color.White;
            this.ulI_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulI_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulI_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulI_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulI_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulI_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulI_Max.ColCount = 1;
            this.ulI_Max.ColHeaderWidth = 123;
            this.ulI_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulI_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulI_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulI_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulI_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulI_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulI_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulI_Max.Location = new System.Drawing.Point(9, 44);
            this.ulI_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulI_Max.MaxRatio = 0.9F;
            this.ulI_Max.Name = "ulI_Max";
            this.ulI_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulI_Max.PortionDistance = 0F;
            this.ulI_Max.Size = new System.Drawing.Size(200, 30);
            this.ulI_Max.TabIndex = 1;
            this.ulI_Max.Text = "Current [A]";
            this.ulI_Max.Text1 = "";
            this.ulI_Max.Text2 = "";
            this.ulI_Max.Text3 = "";
            this.ulI_Max.Text4 = "";
            this.ulI_Max.Text5 = null;
            this.ulI_Max.TextUnder1 = null;
            this.ulI_Max.TextUnder2 = null;
            this.ulI_Max.TextUnder3 = null;
            this.ulI_Max.TextUnder4 = null;
            this.ulI_Max.TextUnder5 = null;
            // 
            // ulIThd_Max
            // 
            this.ulIThd_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIThd_Max.AllowNarrowSetWidth = true;
            this.ulIThd_Max.BackColor = System.Drawing.Color.White;
            this.ulIThd_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulIThd_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulIThd_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulIThd_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIThd_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIThd_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIThd_Max.ColCount = 1;
            this.ulIThd_Max.ColHeaderWidth = 123;
            this.ulIThd_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIThd_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulIThd_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIThd_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIThd_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIThd_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIThd_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIThd_Max.Location = new System.Drawing.Point(9, 104);
            this.ulIThd_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulIThd_Max.MaxRatio = 0.9F;
            this.ulIThd_Max.Name = "ulIThd_Max";
            this.ulIThd_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIThd_Max.PortionDistance = 0F;
            this.ulIThd_Max.Size = new System.Drawing.Size(200, 30);
            this.ulIThd_Max.TabIndex = 3;
            this.ulIThd_Max.Text = "Current THD [%]";
            this.ulIThd_Max.Text1 = "";
            this.ulIThd_Max.Text2 = "";
            this.ulIThd_Max.Text3 = "";
            this.ulIThd_Max.Text4 = "";
            this.ulIThd_Max.Text5 = null;
            this.ulIThd_Max.TextUnder1 = null;
            this.ulIThd_Max.TextUnder2 = null;
            this.ulIThd_Max.TextUnder3 = null;
            this.ulIThd_Max.TextUnder4 = null;
            this.ulIThd_Max.TextUnder5 = null;
            // 
            // ulCrest_Max
            // 
            this.ulCrest_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulCrest_Max.AllowNarrowSetWidth = true;
            this.ulCrest_Max.BackColor = System.Drawing.Color.White;
            this.ulCrest_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulCrest_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulCrest_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulCrest_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulCrest_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulCrest_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulCrest_Max.ColCount = 1;
            this.ulCrest_Max.ColHeaderWidth = 123;
            this.ulCrest_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulCrest_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulCrest_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulCrest_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulCrest_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulCrest_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulCrest_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulCrest_Max.Location = new System.Drawing.Point(9, 164);
            this.ulCrest_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulCrest_Max.MaxRatio = 0.9F;
            this.ulCrest_Max.Name = "ulCrest_Max";
            this.ulCrest_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulCrest_Max.PortionDistance = 0F;
            this.ulCrest_Max.Size = new System.Drawing.Size(200, 30);
            this.ulCrest_Max.TabIndex = 5;
            this.ulCrest_Max.Text = "Crest Factor";
            this.ulCrest_Max.Text1 = "";
            this.ulCrest_Max.Text2 = "";
            this.ulCrest_Max.Text3 = "";
            this.ulCrest_Max.Text4 = "";
            this.ulCrest_Max.Text5 = null;
            this.ulCrest_Max.TextUnder1 = null;
            this.ulCrest_Max.TextUnder2 = null;
            this.ulCrest_Max.TextUnder3 = null;
            this.ulCrest_Max.TextUnder4 = null;
            this.ulCrest_Max.TextUnder5 = null;
            // 
            // ulK_Max
            // 
            this.ulK_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulK_Max.AllowNarrowSetWidth = true;
            this.ulK_Max.BackColor = System.Drawing.Color.White;
            this.ulK_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulK_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulK_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulK_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulK_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulK_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulK_Max.ColCount = 1;
            this.ulK_Max.ColHeaderWidth = 123;
            this.ulK_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulK_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulK_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulK_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulK_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulK_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulK_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulK_Max.Location = new System.Drawing.Point(9, 194);
            this.ulK_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulK_Max.MaxRatio = 0.9F;
            this.ulK_Max.Name = "ulK_Max";
            this.ulK_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulK_Max.PortionDistance = 0F;
            this.ulK_Max.Size = new System.Drawing.Size(200, 30);
            this.ulK_Max.TabIndex = 6;
            this.ulK_Max.Text = "K-Factor";
            this.ulK_Max.Text1 = "";
            this.ulK_Max.Text2 = "";
            this.ulK_Max.Text3 = "";
            this.ulK_Max.Text4 = "";
            this.ulK_Max.Text5 = null;
            this.ulK_Max.TextUnder1 = null;
            this.ulK_Max.TextUnder2 = null;
            this.ulK_Max.TextUnder3 = null;
            this.ulK_Max.TextUnder4 = null;
            this.ulK_Max.TextUnder5 = null;
            // 
            // ulITdd_Max
            // 
            this.ulITdd_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulITdd_Max.AllowNarrowSetWidth = true;
            this.ulITdd_Max.BackColor = System.Drawing.Color.White;
            this.ulITdd_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulITdd_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulITdd_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulITdd_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulITdd_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulITdd_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulITdd_Max.ColCount = 1;
            this.ulITdd_Max.ColHeaderWidth = 123;
            this.ulITdd_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulITdd_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulITdd_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulITdd_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulITdd_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulITdd_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulITdd_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulITdd_Max.Location = new System.Drawing.Point(9, 134);
            this.ulITdd_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulITdd_Max.MaxRatio = 0.9F;
            this.ulITdd_Max.Name = "ulITdd_Max";
            this.ulITdd_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulITdd_Max.PortionDistance = 0F;
            this.ulITdd_Max.Size = new System.Drawing.Size(200, 30);
            this.ulITdd_Max.TabIndex = 4;
            this.ulITdd_Max.Text = "Current TDD [%]";
            this.ulITdd_Max.Text1 = "";
            this.ulITdd_Max.Text2 = "";
            this.ulITdd_Max.Text3 = "";
            this.ulITdd_Max.Text4 = "";
            this.ulITdd_Max.Text5 = null;
            this.ulITdd_Max.TextUnder1 = null;
            this.ulITdd_Max.TextUnder2 = null;
            this.ulITdd_Max.TextUnder3 = null;
            this.ulITdd_Max.TextUnder4 = null;
            this.ulITdd_Max.TextUnder5 = null;
            // 
            // usTitleDemand_Max
            // 
            this.usTitleDemand_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDemand_Max.Controls.Add(this.ulPDemand_Max);
            this.usTitleDemand_Max.Controls.Add(this.ulIDemand_Max);
            this.usTitleDemand_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDemand_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDemand_Max.Location = new System.Drawing.Point(466, 241);
            this.usTitleDemand_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDemand_Max.Name = "usTitleDemand_Max";
            this.usTitleDemand_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDemand_Max.Size = new System.Drawing.Size(446, 69);
            this.usTitleDemand_Max.TabIndex = 5;
            this.usTitleDemand_Max.Title = "Demand Max";
            // 
            // ulPDemand_Max
            // 
            this.ulPDemand_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPDemand_Max.AllowNarrowSetWidth = true;
            this.ulPDemand_Max.BackColor = System.Drawing.Color.White;
            this.ulPDemand_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPDemand_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPDemand_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPDemand_Max.ColCount = 1;
            this.ulPDemand_Max.ColHeaderWidth = 123;
            this.ulPDemand_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPDemand_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulPDemand_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.Location = new System.Drawing.Point(237, 33);
            this.ulPDemand_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulPDemand_Max.MaxRatio = 0.9F;
            this.ulPDemand_Max.Name = "ulPDemand_Max";
            this.ulPDemand_Max.PortionDistance = 0F;
            this.ulPDemand_Max.Size = new System.Drawing.Size(200, 27);
            this.ulPDemand_Max.TabIndex = 1;
            this.ulPDemand_Max.Text = "Power Demand [W]";
            this.ulPDemand_Max.Text1 = "";
            this.ulPDemand_Max.Text2 = "";
            this.ulPDemand_Max.Text3 = "";
            this.ulPDemand_Max.Text4 = "";
            this.ulPDemand_Max.Text5 = null;
            this.ulPDemand_Max.TextUnder1 = null;
            this.ulPDemand_Max.TextUnder2 = null;
            this.ulPDemand_Max.TextUnder3 = null;
            this.ulPDemand_Max.TextUnder4 = null;
            this.ulPDemand_Max.TextUnder5 = null;
            // 
            // ulIDemand_Max
            // 
            this.ulIDemand_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIDemand_Max.AllowNarrowSetWidth = true;
            this.ulIDemand_Max.BackColor = System.Drawing.Color.White;
            this.ulIDemand_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIDemand_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIDemand_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIDemand_Max.ColCount = 1;
            this.ulIDemand_Max.ColHeaderWidth = 123;
            this.ulIDemand_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIDemand_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulIDemand_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.Location = new System.Drawing.Point(9, 33);
            this.ulIDemand_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulIDemand_Max.MaxRatio = 0.9F;
            this.ulIDemand_Max.Name = "ulIDemand_Max";
            this.ulIDemand_Max.PortionDistance = 0F;
            this.ulIDemand_Max.Size = new System.Drawing.Size(200, 27);
            this.ulIDemand_Max.TabIndex = 0;
            this.ulIDemand_Max.Text = "Current Demand [A]";
            this.ulIDemand_Max.Text1 = "";
            this.ulIDemand_Max.Text2 = "";
            this.ulIDemand_Max.Text3 = "";
            this.ulIDemand_Max.Text4 = "";
            this.ulIDemand_Max.Text5 = null;
            this.ulIDemand_Max.TextUnder1 = null;
            this.ulIDemand_Max.TextUnder2 = null;
            this.ulIDemand_Max.TextUnder3 = null;
            this.ulIDemand_Max.TextUnder4 = null;
            this.ulIDemand_Max.TextUnder5 = null;
            // 
            // usTitlePower_Max
            // 
            this.usTitlePower_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower_Max.Controls.Add(this.ulPfStatus_Max);
            this.usTitlePower_Max.Controls.Add(this.ulHeader3);
            this.usTitlePower_Max.Controls.Add(this.ulQ_Max);
            this.usTitlePower_Max.Controls.Add(this.ulPf_Max);
            this.usTitlePower_Max.Controls.Add(this.ulS_Max);
            this.usTitlePower_Max.Controls.Add(this.ulP_Max);
            this.usTitlePower_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePower_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower_Max.Location = new System.Drawing.Point(466, 30);
            this.usTitlePower_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePower_Max.Name = "usTitlePower_Max";
            this.usTitlePower_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePower_Max.Size = new System.Drawing.Size(218, 201);
            this.usTitlePower_Max.TabIndex = 4;
            this.usTitlePower_Max.Title = "Power Max";
            // 
            // ulPfStatus_Max
            // 
            this.ulPfStatus_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPfStatus_Max.AllowNarrowSetWidth = true;
            this.ulPfStatus_Max.BackColor = System.Drawing.Color.White;
            this.ulPfStatus_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPfStatus_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPfStatus_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPfStatus_Max.ColCount = 1;
            this.ulPfStatus_Max.ColHeaderWidth = 123;
            this.ulPfStatus_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPfStatus_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulPfStatus_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.Location = new System.Drawing.Point(9, 134);
            this.ulPfStatus_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulPfStatus_Max.MaxRatio = 0.9F;
            this.ulPfStatus_Max.Name = "ulPfStatus_Max";
            this.ulPfStatus_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPfStatus_Max.PortionDistance = 0F;
            this.ulPfStatus_Max.Size = new System.Drawing.Size(200, 30);
            this.ulPfStatus_Max.TabIndex = 7;
            this.ulPfStatus_Max.Text = "Phase Angle Status";
            this.ulPfStatus_Max.Text1 = "";
            this.ulPfStatus_Max.Text2 = "";
            this.ulPfStatus_Max.Text3 = "";
            this.ulPfStatus_Max.Text4 = "";
            this.ulPfStatus_Max.Text5 = null;
            this.ulPfStatus_Max.TextUnder1 = null;
            this.ulPfStatus_Max.TextUnder2 = null;
            this.ulPfStatus_Max.TextUnder3 = null;
            this.ulPfStatus_Max.TextUnder4 = null;
            this.ulPfStatus_Max.TextUnder5 = null;
            // 
            // ulHeader3
            // 
            this.ulHeader3.AllowNarrowSetWidth = true;
            this.ulHeader3.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader3.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader3.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader3.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeader3.ColCount = 1;
            this.ulHeader3.ColHeaderWidth = 123;
            this.ulHeader3.Enabled = false;
            this.ulHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader3.Location = new System.Drawing.Point(9, 33);
            this.ulHeader3.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeader3.Name = "ulHeader3";
            this.ulHeader3.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader3.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader3.Size = new System.Drawing.Size(200, 11);
            this.ulHeader3.TabIndex = 0;
            this.ulHeader3.Text1 = "Feeder 1";
            this.ulHeader3.Text2 = "";
            this.ulHeader3.Text3 = "";
            this.ulHeader3.Text4 = "";
            this.ulHeader3.Text5 = "";
            // 
            // ulQ_Max
            // 
            this.ulQ_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQ_Max.AllowNarrowSetWidth = true;
            this.ulQ_Max.BackColor = System.Drawing.Color.White;
            this.ulQ_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulQ_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulQ_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulQ_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQ_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQ_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQ_Max.ColCount = 1;
            this.ulQ_Max.ColHeaderWidth = 123;
            this.ulQ_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQ_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulQ_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQ_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQ_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQ_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQ_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQ_Max.Location = new System.Drawing.Point(9, 74);
            this.ulQ_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulQ_Max.MaxRatio = 0.9F;
            this.ulQ_Max.Name = "ulQ_Max";
            this.ulQ_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQ_Max.PortionDistance = 0F;
            this.ulQ_Max.Size = new System.Drawing.Size(200, 30);
            this.ulQ_Max.TabIndex = 2;
            this.ulQ_Max.Text = "Reactive Power [VAR]";
            this.ulQ_Max.Text1 = "";
            this.ulQ_Max.Text2 = "";
            this.ulQ_Max.Text3 = "";
            this.ulQ_Max.Text4 = "";
            this.ulQ_Max.Text5 = null;
            this.ulQ_Max.TextUnder1 = null;
            this.ulQ_Max.TextUnder2 = null;
            this.ulQ_Max.TextUnder3 = null;
            this.ulQ_Max.TextUnder4 = null;
            this.ulQ_Max.TextUnder5 = null;
            // 
            // ulPf_Max
            // 
            this.ulPf_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPf_Max.AllowNarrowSetWidth = true;
            this.ulPf_Max.BackColor = System.Drawing.Color.White;
            this.ulPf_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulPf_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulPf_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulPf_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPf_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPf_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPf_Max.ColCount = 1;
            this.ulPf_Max.ColHeaderWidth = 123;
            this.ulPf_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPf_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulPf_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPf_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPf_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPf_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPf_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPf_Max.Location = new System.Drawing.Point(9, 164);
            this.ulPf_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulPf_Max.MaxRatio = 0.9F;
            this.ulPf_Max.Name = "ulPf_Max";
            this.ulPf_Max.PortionDistance = 0F;
            this.ulPf_Max.Size = new System.Drawing.Size(200, 27);
            this.ulPf_Max.TabIndex = 4;
            this.ulPf_Max.Text = "Power Factor";
            this.ulPf_Max.Text1 = "";
            this.ulPf_Max.Text2 = "";
            this.ulPf_Max.Text3 = "";
            this.ulPf_Max.Text4 = "";
            this.ulPf_Max.Text5 = null;
            this.ulPf_Max.TextUnder1 = null;
            this.ulPf_Max.TextUnder2 = null;
            this.ulPf_Max.TextUnder3 = null;
            this.ulPf_Max.TextUnder4 = null;
            this.ulPf_Max.TextUnder5 = null;
            // 
            // ulS_Max
            // 
            this.ulS_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulS_Max.AllowNarrowSetWidth = true;
            this.ulS_Max.BackColor = System.Drawing.Color.White;
            this.ulS_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulS_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulS_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulS_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulS_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulS_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulS_Max.ColCount = 1;
            this.ulS_Max.ColHeaderWidth = 123;
            this.ulS_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulS_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulS_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulS_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulS_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulS_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulS_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulS_Max.Location = new System.Drawing.Point(9, 104);
            this.ulS_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulS_Max.MaxRatio = 0.9F;
            this.ulS_Max.Name = "ulS_Max";
            this.ulS_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulS_Max.PortionDistance = 0F;
            this.ulS_Max.Size = new System.Drawing.Size(200, 30);
            this.ulS_Max.TabIndex = 3;
            this.ulS_Max.Text = "Apparent Power [VA]";
            this.ulS_Max.Text1 = "";
            this.ulS_Max.Text2 = "";
            this.ulS_Max.Text3 = "";
            this.ulS_Max.Text4 = "";
            this.ulS_Max.Text5 = null;
            this.ulS_Max.TextUnder1 = null;
            this.ulS_Max.TextUnder2 = null;
            this.ulS_Max.TextUnder3 = null;
            this.ulS_Max.TextUnder4 = null;
            this.ulS_Max.TextUnder5 = null;
            // 
            // ulP_Max
            // 
            this.ulP_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulP_Max.AllowNarrowSetWidth = true;
            this.ulP_Max.BackColor = System.Drawing.Color.White;
            this.ulP_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulP_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulP_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulP_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulP_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulP_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulP_Max.ColCount = 1;
            this.ulP_Max.ColHeaderWidth = 123;
            this.ulP_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulP_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulP_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulP_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulP_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulP_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulP_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulP_Max.Location = new System.Drawing.Point(9, 44);
            this.ulP_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulP_Max.MaxRatio = 0.9F;
            this.ulP_Max.Name = "ulP_Max";
            this.ulP_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulP_Max.PortionDistance = 0F;
            this.ulP_Max.Size = new System.Drawing.Size(200, 30);
            this.ulP_Max.TabIndex = 1;
            this.ulP_Max.Text = "Active Power [W]";
            this.ulP_Max.Text1 = "";
            this.ulP_Max.Text2 = "";
            this.ulP_Max.Text3 = "";
            this.ulP_Max.Text4 = "";
            this.ulP_Max.Text5 = null;
            this.ulP_Max.TextUnder1 = null;
            this.ulP_Max.TextUnder2 = null;
            this.ulP_Max.TextUnder3 = null;
            this.ulP_Max.TextUnder4 = null;
            this.ulP_Max.TextUnder5 = null;
            // 
            // pSummary
            // 
            this.pSummary.Controls.Add(this.usAlterP);
            this.pSummary.Controls.Add(this.usAlterI);
            this.pSummary.Controls.Add(this.usbI1);
            this.pSummary.Controls.Add(this.usbP1);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Controls.Add(this.usSummaryPower);
            this.pSummary.Controls.Add(this.usSummaryCurrent);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(922, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // usAlterP
            // 
            this.usAlterP.AllowNarrowSetWidth = true;
            this.usAlterP.BackColor = System.Drawing.Color.FromArgb(126, 155, 197);
            this.usAlterP.BorderCorner = 0;
            this.usAlterP.BorderWidth = 0;
            this.usAlterP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterP.ForeColor = System.Drawing.Color.White;
            this.usAlterP.Location = new System.Drawing.Point(677, 0);
            this.usAlterP.Name = "usAlterP";
            this.usAlterP.Offset = new System.Drawing.Point(0, 1);
            this.usAlterP.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterP.Size = new System.Drawing.Size(29, 16);
            this.usAlterP.TabIndex = 5;
            this.usAlterP.TabStop = false;
            this.usAlterP.Text = "Max";
            this.usAlterP.UseGraphicPath = true;
            this.usAlterP.Click += new System.EventHandler(this.UsAlterP_Click);
            // 
            // usAlterI
            // 
            this.usAlterI.AllowNarrowSetWidth = true;
            this.usAlterI.BackColor = System.Drawing.Color.FromArgb(126, 155, 197);
            this.usAlterI.BorderCorner = 0;
            this.usAlterI.BorderWidth = 0;
            this.usAlterI.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterI.ForeColor = System.Drawing.Color.White;
            this.usAlterI.Location = new System.Drawing.Point(552, 0);
            this.usAlterI.Name = "usAlterI";
            this.usAlterI.Offset = new System.Drawing.Point(0, 1);
            this.usAlterI.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterI.Size = new System.Drawing.Size(29, 16);
            this.usAlterI.TabIndex = 2;
            this.usAlterI.TabStop = false;
            this.usAlterI.Text = "Max";
            this.usAlterI.UseGraphicPath = true;
            this.usAlterI.Click += new System.EventHandler(this.UsAlterI_Click);
            // 
            // usbI1
            // 
            this.usbI1.Alignment = System.Drawing.StringAlignment.Far;
            this.usbI1.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbI1.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbI1.Alignment3rd = System.Drawing.StringAlignment.Far;
            this.usbI1.Area = new System.Drawing.Rectangle(2, 0, 91, 24);
            this.usbI1.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbI1.Area3rd = new System.Drawing.Rectangle(90, 2, 23, 24);
            this.usbI1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbI1.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbI1.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbI1.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.usbI1.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbI1.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbI1.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbI1.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbI1.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbI1.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbI1.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbI1.Location = new System.Drawing.Point(466, 16);
            this.usbI1.Margin = new System.Windows.Forms.Padding(0);
            this.usbI1.Name = "usbI1";
            this.usbI1.Size = new System.Drawing.Size(115, 24);
            this.usbI1.TabIndex = 3;
            this.usbI1.TabStop = false;
            this.usbI1.Text = "0.000";
            this.usbI1.Text1st = null;
            this.usbI1.Text2nd = null;
            this.usbI1.Text3rd = "A";
            this.usbI1.UseGraphicPath = true;
            this.usbI1.UseGraphicPath1st = true;
            // 
            // usbP1
            // 
            this.usbP1.Alignment = System.Drawing.StringAlignment.Far;
            this.usbP1.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbP1.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbP1.Alignment3rd = System.Drawing.StringAlignment.Far;
            this.usbP1.Area = new System.Drawing.Rectangle(2, 0, 91, 24);
            this.usbP1.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbP1.Area3rd = new System.Drawing.Rectangle(90, 2, 23, 24);
            this.usbP1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbP1.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbP1.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbP1.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.usbP1.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbP1.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbP1.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbP1.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbP1.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbP1.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbP1.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbP1.Location = new System.Drawing.Point(591, 16);
            this.usbP1.Margin = new System.Windows.Forms.Padding(0);
            this.usbP1.Name = "usbP1";
            this.usbP1.Size = new System.Drawing.Size(115, 24);
            this.usbP1.TabIndex = 6;
            this.usbP1.TabStop = false;
            this.usbP1.Text = "0.000";
            this.usbP1.Text1st = null;
            this.usbP1.Text2nd = null;
            this.usbP1.Text3rd = "kW";
            this.usbP1.UseGraphicPath = true;
            this.usbP1.UseGraphicPath1st = true;
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubCloseAlter.Location = new System.Drawing.Point(900, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 8;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new System.EventHandler(this.UbCloseAlter_Click);
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubMaximize.Location = new System.Drawing.Point(883, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 7;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new System.EventHandler(this.UbMaximize_Click);
            // 
            // usTopMin
            // 
            this.usTopMin.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMin.BorderColor = System.Drawing.Color.White;
            this.usTopMin.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTopMin.Location = new System.Drawing.Point(5, 5);
            this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new System.Drawing.Point(13, 0);
            this.usTopMin.Size = new System.Drawing.Size(421, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Accura 2550CM-1P";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // usSummaryPower
            // 
            this.usSummaryPower.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryPower.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usSummaryPower.BorderCorner = 0;
            this.usSummaryPower.CustomObject = null;
            this.usSummaryPower.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryPower.Location = new System.Drawing.Point(591, 0);
            this.usSummaryPower.Name = "usSummaryPower";
            this.usSummaryPower.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryPower.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryPower.Size = new System.Drawing.Size(115, 16);
            this.usSummaryPower.TabIndex = 4;
            this.usSummaryPower.Text = "Power";
            this.usSummaryPower.UseGraphicPath = true;
            // 
            // usSummaryCurrent
            // 
            this.usSummaryCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryCurrent.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usSummaryCurrent.BorderCorner = 0;
            this.usSummaryCurrent.CustomObject = null;
            this.usSummaryCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryCurrent.Location = new System.Drawing.Point(466, 0);
            this.usSummaryCurrent.Name = "usSummaryCurrent";
            this.usSummaryCurrent.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryCurrent.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryCurrent.Size = new System.Drawing.Size(115, 16);
            this.usSummaryCurrent.TabIndex = 1;
            this.usSummaryCurrent.Text = "Current";
            this.usSummaryCurrent.UseGraphicPath = true;
            // 
            // MeasCm1PAcSubviewPeak
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasCm1PAcSubviewPeak";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(924, 441);
            this.pMain.ResumeLayout(false);
            this.usTitleLeakage_Min.ResumeLayout(false);
            this.usTitleLeakage_Max.ResumeLayout(false);
            this.usTitleCurrent_Min.ResumeLayout(false);
            this.usTitlePower_Min.ResumeLayout(false);
            this.usTitleCurrent_Max.ResumeLayout(false);
            this.usTitleDemand_Max.ResumeLayout(false);
            this.usTitlePower_Max.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Controls created in InitializeComponent; the binding setup and Apply refer to them by
        /// these names, so renaming one means updating those calls.
        /// </summary>
        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserGroupPanel usTitleCurrent_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulI_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulP_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulQ_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulIThd_Max;
        private LanvoNix.Presentation.UserGroupPanel usTitlePower_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulITdd_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulS_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulK_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulCrest_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulIDemand_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulPDemand_Max;
        private LanvoNix.Presentation.UserGroupPanel usTitleDemand_Max;
        private LanvoNix.Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private LanvoNix.Presentation.UserMenuTitle usTopMin;
        private LanvoNix.Presentation.UserButtonSide ubMaximize;
        private LanvoNix.Presentation.UserButtonSide ubMinimize;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
        private LanvoNix.Presentation.UserGroupPanel usTitleCurrent_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulI_Min;
        private LanvoNix.Presentation.UserGroupPanel usTitlePower_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulQ_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulS_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulP_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulIFund_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulIFund_Max;
        private LanvoNix.Presentation.UserBoardAlter usbI1;
        private LanvoNix.Presentation.UserBoardAlter usbP1;
        private LanvoNix.Presentation.UserButtonSide usAlterP;
        private LanvoNix.Presentation.UserButtonSide usAlterI;
        private UserShape usSummaryPower;
        private UserShape usSummaryCurrent;
        private UserLabelQuintuple ulHeader1;
        private UserLabelQuintuple ulHeader2;
        private UserLabelQuintuple ulHeader4;
        private UserLabelQuintuple ulHeader3;
        private UserLabelQuintupleMulti ulPf_Min;
        private UserLabelQuintupleMulti ulPf_Max;
        private UserGroupPanel usTitleLeakage_Min;
        private UserLabelQuintupleMulti ulZFund_Min;
        private UserLabelQuintupleMulti ulZ_Min;
        private UserGroupPanel usTitleLeakage_Max;
        private UserLabelQuintupleMulti ulZFund_Max;
        private UserLabelQuintuple userLabelQuintuple2;
        private UserLabelQuintuple userLabelQuintuple4;
        private UserLabelQuintupleMulti ulPfStatus_Max;
        private UserLabelQuintupleMulti ulPfStatus_Min;
        private UserLabelQuintupleMulti ulZ_Max;
    }
}
