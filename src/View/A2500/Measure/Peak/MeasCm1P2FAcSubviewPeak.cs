/*
 * Shows the peak (maximum and minimum) measurements of a two-channel AC module, with a timestamp
 * under each value, in either a full grid (pMain) or a compact summary strip (pSummary). The
 * constructor binds every grid label once to a property of _watchPeak. After that, Apply only
 * needs to update the title and pass the new snapshot to the watch object, and the bound labels
 * pick up the values. Setting Shrinking swaps which panel is visible, resizes the control and
 * raises ShrinkingChanged. The two summary boards show channel 1 current and power, and each can
 * be switched between its Max and Min value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public partial class MeasCm1P2FAcSubviewPeak : UserControl, IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff, ISummarySubviewPeak
    {
        /// <summary>
        /// Holds the bindable values behind every label. The control creates and owns it, so it
        /// exists before InitializeBindings runs.
        /// </summary>
        private readonly MeasCm1P2FAcWatchPeak _watchPeak = new MeasCm1P2FAcWatchPeak();

        /// <summary>
        /// These heights are read from the designer layout (390 and 40) before any docking change.
        /// DoShrink uses them to size the control for each mode.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;
        private bool _shrinking;
        /// <summary>
        /// These two start as true, but the summary boards get no binding until AlterSummary or a
        /// toggle click runs. Until then they keep their designer text, "0.000".
        /// </summary>
        private bool _isMaxI = true;
        private bool _isMaxP = true;

        public ushort ModuleID { get; set; }

        public MeasModuleType ModuleType { get; private set; }

        /// <summary>
        /// This type is fixed to AC. It does not depend on the data passed to Apply.
        /// </summary>
        public VoltageType ModuleVoltage => VoltageType.AC;

        public bool Shrinking
        {
            get { return _shrinking; }
            // Every assignment re-runs DoShrink, even when the value is unchanged, so the layout
            // is rebuilt and ShrinkingChanged fires each time.
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }

        public bool IsConnected { get; private set; } = true;

        public event EventHandler ShrinkingChanged;

        public MeasCm1P2FAcSubviewPeak()
        {
            InitializeComponent();
            InitializeBindings();

            // The panel heights must be captured here, before Shrinking is set, because DoShrink
            // reads them to size the control. No handler can be attached yet, so the event fired
            // by this first DoShrink does nothing.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0, DashStyle.Solid);
        }

        private void InitializeBindings()
        {
            // BindUpper feeds the value line of each label, and BindLower (below) feeds the
            // timestamp line under it. Only the first two columns are bound, for channels 1 and 2;
            // the remaining slots are passed as null.
            _MethodsMeas.BindUpper(ulI_Max, _watchPeak.I1_Max, _watchPeak.I2_Max, null, null, null);
            _MethodsMeas.BindUpper(ulIFund_Max, _watchPeak.IFund1_Max, _watchPeak.IFund2_Max, null, null, null);
            _MethodsMeas.BindUpper(ulIThd_Max, _watchPeak.IThd1_Max, _watchPeak.IThd2_Max, null, null, null);
            _MethodsMeas.BindUpper(ulITdd_Max, _watchPeak.ITdd1_Max, _watchPeak.ITdd2_Max, null, null, null);
            _MethodsMeas.BindUpper(ulCrest_Max, _watchPeak.CrestFactor1_Max, _watchPeak.CrestFactor2_Max, null, null, null);
            _MethodsMeas.BindUpper(ulK_Max, _watchPeak.KFactor1_Max, _watchPeak.KFactor2_Max, null, null, null);

            _MethodsMeas.BindUpper(ulP_Max, _watchPeak.P1_Max, _watchPeak.P2_Max, null, null, null);
            _MethodsMeas.BindUpper(ulQ_Max, _watchPeak.Q1_Max, _watchPeak.Q2_Max, null, null, null);
            _MethodsMeas.BindUpper(ulS_Max, _watchPeak.S1_Max, _watchPeak.S2_Max, null, null, null);
            _MethodsMeas.BindUpper(ulPf_Max, _watchPeak.Pf1_Max, _watchPeak.Pf2_Max, null, null, null);

            _MethodsMeas.BindUpper(ulIDemand_Max, _watchPeak.IDemand1_Max, _watchPeak.IDemand2_Max, null, null, null);
            _MethodsMeas.BindUpper(ulPDemand_Max, _watchPeak.PDemand1_Max, _watchPeak.PDemand2_Max, null, null, null);

            _MethodsMeas.BindUpper(ulPfState_Max, _watchPeak.PfStatus1_Max, _watchPeak.PfStatus2_Max, null, null, null);

            _MethodsMeas.BindUpper(ulZ_Max, _watchPeak.Z1_Max, _watchPeak.Z2_Max, null, null, null);
            _MethodsMeas.BindUpper(ulZFund_Max, _watchPeak.ZFund1_Max, _watchPeak.ZFund2_Max, null, null, null);

            _MethodsMeas.BindUpper(ulI_Min, _watchPeak.I1_Min, _watchPeak.I2_Min, null, null, null);
            _MethodsMeas.BindUpper(ulIFund_Min, _watchPeak.IFund1_Min, _watchPeak.IFund2_Min, null, null, null);

            _MethodsMeas.BindUpper(ulP_Min, _watchPeak.P1_Min, _watchPeak.P2_Min, null, null, null);
            _MethodsMeas.BindUpper(ulQ_Min, _watchPeak.Q1_Min, _watchPeak.Q2_Min, null, null, null);
            _MethodsMeas.BindUpper(ulS_Min, _watchPeak.S1_Min, _watchPeak.S2_Min, null, null, null);
            _MethodsMeas.BindUpper(ulPf_Min, _watchPeak.Pf1_Min, _watchPeak.Pf2_Min, null, null, null);

            _MethodsMeas.BindUpper(ulPfState_Min, _watchPeak.PfStatus1_Min, _watchPeak.PfStatus2_Min, null, null, null);

            _MethodsMeas.BindLower(ulI_Max, _watchPeak.I1_Max_TimeStamp, _watchPeak.I2_Max_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulIFund_Max, _watchPeak.IFund1_Max_TimeStamp, _watchPeak.IFund2_Max_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulIThd_Max, _watchPeak.IThd1_Max_TimeStamp, _watchPeak.IThd2_Max_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulITdd_Max, _watchPeak.ITdd1_Max_TimeStamp, _watchPeak.ITdd2_Max_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulCrest_Max, _watchPeak.CrestFactor1_Max_TimeStamp, _watchPeak.CrestFactor2_Max_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulK_Max, _watchPeak.KFactor1_Max_TimeStamp, _watchPeak.KFactor2_Max_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulP_Max, _watchPeak.P1_Max_TimeStamp, _watchPeak.P2_Max_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulQ_Max, _watchPeak.Q1_Max_TimeStamp, _watchPeak.Q2_Max_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulS_Max, _watchPeak.S1_Max_TimeStamp, _watchPeak.S2_Max_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulPf_Max, _watchPeak.Pf1_Max_TimeStamp, _watchPeak.Pf2_Max_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulIDemand_Max, _watchPeak.IDemand1_Max_TimeStamp, _watchPeak.IDemand2_Max_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulPDemand_Max, _watchPeak.PDemand1_Max_TimeStamp, _watchPeak.PDemand2_Max_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulPfState_Max, _watchPeak.PfStatus1_Max_TimeStamp, _watchPeak.PfStatus2_Max_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulZ_Max, _watchPeak.Z1_Max_TimeStamp, _watchPeak.Z2_Max_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulZFund_Max, _watchPeak.ZFund1_Max_TimeStamp, _watchPeak.ZFund2_Max_TimeStamp, null, null);

            _MethodsMeas.BindLower(ulI_Min, _watchPeak.I1_Min_TimeStamp, _watchPeak.I2_Min_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulIFund_Min, _watchPeak.IFund1_Min_TimeStamp, _watchPeak.IFund2_Min_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulP_Min, _watchPeak.P1_Min_TimeStamp, _watchPeak.P2_Min_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulQ_Min, _watchPeak.Q1_Min_TimeStamp, _watchPeak.Q2_Min_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulS_Min, _watchPeak.S1_Min_TimeStamp, _watchPeak.S2_Min_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulPf_Min, _watchPeak.Pf1_Min_TimeStamp, _watchPeak.Pf2_Min_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulPfState_Min, _watchPeak.PfStatus1_Min_TimeStamp, _watchPeak.PfStatus2_Min_TimeStamp, null, null);
        }

        public void Apply(StuffMeasPeak data)
        {
            // If data is some other StuffMeasPeak subtype, input is null. ModuleID then becomes
            // UInt16.MaxValue (65535) and ModuleType becomes Invalid. IsConnected is still read
            // from data, so data itself must not be null.
            var input = data as StuffMeasCm1P2FAcPeak;
            ModuleID = (input == null) ? UInt16.MaxValue : input.ModuleID;
            ModuleType = (input == null) ? MeasModuleType.Invalid : input.ModuleType;
            IsConnected = data.IsConnected;

            var newName = _ConstantsMeas.GetTitle(data);
            // A blank title leaves both headers as they were, including their colour. Otherwise
            // both headers get the same text, with ", Disconnected" appended and a crimson colour
            // when the module is offline.
            if (!string.IsNullOrWhiteSpace(newName))
            {
                if (data.IsConnected)
                {
                    usTopMin.Text = newName;
                    usTopMax.Text = newName;
                    usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                    usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
                }
                else
                {
                    usTopMin.Text = newName + ", Disconnected";
                    usTopMax.Text = newName + ", Disconnected";
                    usTopMax.ForeColor = Color.Crimson;
                    usTopMin.ForeColor = Color.Crimson;
                }
            }

            // Both watch calls receive input, which is null when the cast above failed.
            _watchPeak.SetFormat(input);
            _watchPeak.ApplyChanges(input);
        }

        public void AlterSummary(InnerSummaryType type)
        {
            // Current and power take the same choice: any type with the Maximum flag selects Max
            // for both, and any other type selects Min for both.
            _isMaxI = type.HasFlag(InnerSummaryType.Maximum);
            AlterBindingSummaryCurrent(_isMaxI);

            _isMaxP = type.HasFlag(InnerSummaryType.Maximum);
            AlterBindingSummaryPower(_isMaxP);
		}

        /// <summary>
        /// Both branches hide the outgoing panel before changing the docking, then dock the
        /// incoming panel to Fill. The height is the stored panel height plus the control's 1-pixel
        /// top and bottom padding. That gives 40 + 2 = 42 when shrunk and 390 + 2 = 392 when
        /// expanded, down from the designer's 432. The bottom margin drops from the designer's 10
        /// to 5 in both modes.
        /// </summary>
        private void DoShrink()
        {
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                Height = _hSummary + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;

                Height = _hMain + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }

            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Copies the band colours of the matching Current group panel onto the summary label, so
        /// the strip matches the grid section it mirrors. Only channel 1 (I1) appears on the board;
        /// the value and the unit text come through two separate converters.
        /// </summary>
        private void AlterBindingSummaryCurrent(bool isMaxI)
        {
            XObject iTarget = null;
            if (isMaxI)
            {
                usAlterI.Text = "Max";
                usSummaryCurrent.BackColor = usTitleCurrent_Max.BandColor;
                usSummaryCurrent.ForeColor = usTitleCurrent_Max.ForeColorTitle;

                iTarget = _watchPeak.I1_Max;
            }
            else
            {
                usAlterI.Text = "Min";
                usSummaryCurrent.BackColor = usTitleCurrent_Min.BandColor;
                usSummaryCurrent.ForeColor = usTitleCurrent_Min.ForeColorTitle;

                iTarget = _watchPeak.I1_Min;
            }

            if (iTarget != null)
            {
                BizBinding.AddBindings<UserBoardAlter>(iTarget, f => f.Text, usbI1, _ConstantsMeas.ConvIValue);
                BizBinding.AddBindings<UserBoardAlter>(iTarget, f => f.Text3rd, usbI1, _ConstantsMeas.ConvIUnit);
            }
        }

        /// <summary>
        /// Uses the Current group panels' colours, not the Power ones, so the power summary label
        /// is coloured exactly like the current one for the same Max or Min choice. Only channel 1
        /// (P1) is shown.
        /// </summary>
        private void AlterBindingSummaryPower(bool isMaxP)
        {
            XObject pTarget = null;
            if (isMaxP)
            {
                usAlterP.Text = "Max";
                usSummaryPower.BackColor = usTitleCurrent_Max.BandColor;
                usSummaryPower.ForeColor = usTitleCurrent_Max.ForeColorTitle;

                pTarget = _watchPeak.P1_Max;
            }
            else
            {
                usAlterP.Text = "Min";
                usSummaryPower.BackColor = usTitleCurrent_Min.BandColor;
                usSummaryPower.ForeColor = usTitleCurrent_Min.ForeColorTitle;

                pTarget = _watchPeak.P1_Min;
            }

            if (pTarget != null)
            {
                BizBinding.AddBindings<UserBoardAlter>(pTarget, f => f.Text, usbP1, _ConstantsMeas.ConvPValue);
                BizBinding.AddBindings<UserBoardAlter>(pTarget, f => f.Text3rd, usbP1, _ConstantsMeas.ConvPUnit);
			}
        }

        private void UbMaximize_Click(object sender, EventArgs e) => Shrinking = false;

        private void UbMinimize_Click(object sender, EventArgs e) => Shrinking = true;

        /// <summary>
        /// Only a left-button double-click counts. On the full-view title it collapses to the
        /// summary, and on the summary title (below) it expands again.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }

        /// <summary>
        /// Both close buttons, one per mode, only hide the control. It stays in its parent with its
        /// bindings intact.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => this.Visible = false;

        private void UbCloseAlter_Click(object sender, EventArgs e) => this.Visible = false;

        /// <summary>
        /// Each toggle flips only its own board, so current and power can show different modes
        /// until the next AlterSummary call resets both.
        /// </summary>
        private void UsAlterI_Click(object sender, EventArgs e)
        {
            _isMaxI = !_isMaxI;
            AlterBindingSummaryCurrent(_isMaxI);
        }

        private void UsAlterP_Click(object sender, EventArgs e)
        {
            _isMaxP = !_isMaxP;
            AlterBindingSummaryPower(_isMaxP);
        }
    }
}
