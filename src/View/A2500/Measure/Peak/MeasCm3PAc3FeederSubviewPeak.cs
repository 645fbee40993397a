/*
 * A user control that shows per-feeder peak readings of a three-feeder AC measurement module in
 * two forms: a full view (pMain) with Max and Min group panels, and a collapsed strip (pSummary)
 * with one current tile and one power tile. The constructor builds the designer controls, then
 * registers bindings from each label column to values held in _watchPeak. Apply feeds new module
 * data into _watchPeak and updates the title lines. The Shrinking property swaps which panel is
 * shown and raises ShrinkingChanged. The summary tiles switch between maximum and minimum values
 * through AlterSummary or the two toggle buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Resources;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using ModbusMeasCm3PAc3FeederPeak = LanvoNix.Modbus.A2500.Measure.Peak.StuffMeasCm3PAc3FeederPeak;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public partial class MeasCm3PAc3FeederSubviewPeak
        : UserControl, IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff, ISummarySubviewPeak
    {
        /// <summary>
        /// Heights captured once in the constructor and reused by DoShrink, so later resizing of
        /// either panel does not change the height this control takes in each mode.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;
        /// <summary>
        /// Holds every value the labels are bound to; Apply is the only place in this class that
        /// feeds it new data.
        /// </summary>
        private readonly MeasCm3PAc3FeederWatchPeak _watchPeak = new MeasCm3PAc3FeederWatchPeak();
        /// <summary>
        /// Chooses Max (true) or Min (false) for each summary tile. The tiles get no binding until
        /// AlterSummary or a toggle click runs, so they keep the designer text "0.000" until then.
        /// </summary>
        private bool _isMaxI = true;
        private bool _isMaxP = true;
        /// <summary>
        /// Assigning the field directly skips DoShrink, so the panels would not swap and
        /// ShrinkingChanged would not fire.
        /// </summary>
        private bool _shrinking = false;        ///<summary>Use the 'Shrinking' property instead.</summary>

        public ushort ModuleID { get; set; }
        /// <summary>
        /// Written only by Apply; it becomes Invalid when the data is not a three-feeder peak
        /// record.
        /// </summary>
        public MeasModuleType ModuleType { get; private set; }
        /// <summary>
        /// Fixed to AC and passed to ToDisplayString when the header rows are bound.
        /// </summary>
        public VoltageType ModuleVoltage { get { return VoltageType.AC; } }

        /// <summary>
        /// Reports connected before any data arrives; Apply overwrites it from each record.
        /// </summary>
        public bool IsConnected { get; private set; } = true;

        /// <summary>
        /// The setter calls DoShrink even when the value is unchanged, so every assignment re-lays
        /// out the control and raises the event, including the one in the constructor.
        /// </summary>
        public bool Shrinking
        {
            get { return _shrinking; }
            set { _shrinking = value; DoShrink(); }
        }

        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// The order matters: the bindings reference controls, so InitializeComponent must run
        /// first. Both heights are read before Shrinking = false changes docking and visibility.
        /// </summary>
        public MeasCm3PAc3FeederSubviewPeak()
        {
            InitializeComponent();
            InitializeBindings();

            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        /// <summary>
        /// Registers bindings only; no value is shown until Apply passes data to _watchPeak.
        /// </summary>
        private void InitializeBindings()
        {
            // Each of the five header rows gets the same three phase infos, one for each of
            // columns 1 to 3. That sets the column title text, text colour and back colour, so all
            // group panels label their feeders the same way.
            foreach (UserLabelQuintuple ulCurrent in new[] { ulHeader1, ulHeader2, ulHeader3, ulHeader4, ulHeader5 })
            {
                _watchPeak.PhaseInfo1.AddBindings(f => f.Text1, ulCurrent, f => f.ToDisplayString(ModuleVoltage));
                _watchPeak.PhaseInfo2.AddBindings(f => f.Text2, ulCurrent, f => f.ToDisplayString(ModuleVoltage));
                _watchPeak.PhaseInfo3.AddBindings(f => f.Text3, ulCurrent, f => f.ToDisplayString(ModuleVoltage));

                _watchPeak.PhaseInfo1.AddBindings(f => f.ForeColor1, ulCurrent, f => _ConstantsMeas.GetColorAuxiliary(f));
                _watchPeak.PhaseInfo2.AddBindings(f => f.ForeColor2, ulCurrent, f => _ConstantsMeas.GetColorAuxiliary(f));
                _watchPeak.PhaseInfo3.AddBindings(f => f.ForeColor3, ulCurrent, f => _ConstantsMeas.GetColorAuxiliary(f));

                _watchPeak.PhaseInfo1.AddBindings(f => f.BackColor1, ulCurrent, f => _ConstantsMeas.GetColor(f));
                _watchPeak.PhaseInfo2.AddBindings(f => f.BackColor2, ulCurrent, f => _ConstantsMeas.GetColor(f));
                _watchPeak.PhaseInfo3.AddBindings(f => f.BackColor3, ulCurrent, f => _ConstantsMeas.GetColor(f));
            }

            //#### Max
            //> UI
            _MethodsMeas.BindUpper(ulI_Max, _watchPeak.I1_Max, _watchPeak.I2_Max, _watchPeak.I3_Max);
            // Each row binds three values, one per feeder, in column order 1 to 3, which matches
            // the header columns above it.
            _MethodsMeas.BindUpper(ulIFund_Max, _watchPeak.IFund1_Max, _watchPeak.IFund2_Max, _watchPeak.IFund3_Max);
            _MethodsMeas.BindUpper(ulIThd_Max, _watchPeak.IThd1_Max, _watchPeak.IThd2_Max, _watchPeak.IThd3_Max);
            _MethodsMeas.BindUpper(ulITdd_Max, _watchPeak.ITdd1_Max, _watchPeak.ITdd2_Max, _watchPeak.ITdd3_Max);
            _MethodsMeas.BindUpper(ulCrest_Max, _watchPeak.CrestFactor1_Max, _watchPeak.CrestFactor2_Max, _watchPeak.CrestFactor3_Max);
            _MethodsMeas.BindUpper(ulK_Max, _watchPeak.KFactor1_Max, _watchPeak.KFactor2_Max, _watchPeak.KFactor3_Max);

            _MethodsMeas.BindUpper(ulP_Max, _watchPeak.P1_Max, _watchPeak.P2_Max, _watchPeak.P3_Max);
            _MethodsMeas.BindUpper(ulQ_Max, _watchPeak.Q1_Max, _watchPeak.Q2_Max, _watchPeak.Q3_Max);
            _MethodsMeas.BindUpper(ulS_Max, _watchPeak.S1_Max, _watchPeak.S2_Max, _watchPeak.S3_Max);
            _MethodsMeas.BindUpper(ulPf_Max, _watchPeak.Pf1_Max, _watchPeak.Pf2_Max, _watchPeak.Pf3_Max);

            _MethodsMeas.BindUpper(ulIDemand_Max, _watchPeak.IDemand1_Max, _watchPeak.IDemand2_Max, _watchPeak.IDemand3_Max);
            _MethodsMeas.BindUpper(ulPDemand_Max, _watchPeak.PDemand1_Max, _watchPeak.PDemand2_Max, _watchPeak.PDemand3_Max);

            _MethodsMeas.BindUpper(ulPfState_Max, _watchPeak.PfStatus1_Max, _watchPeak.PfStatus2_Max, _watchPeak.PfStatus3_Max);

            // The Min side binds fewer rows than the Max side: it has no THD, TDD, crest, K-factor
            // or demand rows, because those rows exist only in the Max panels.
            _MethodsMeas.BindUpper(ulI_Min, _watchPeak.I1_Min, _watchPeak.I2_Min, _watchPeak.I3_Min);
            _MethodsMeas.BindUpper(ulIFund_Min, _watchPeak.IFund1_Min, _watchPeak.IFund2_Min, _watchPeak.IFund3_Min);

            _MethodsMeas.BindUpper(ulP_Min, _watchPeak.P1_Min, _watchPeak.P2_Min, _watchPeak.P3_Min);
            _MethodsMeas.BindUpper(ulQ_Min, _watchPeak.Q1_Min, _watchPeak.Q2_Min, _watchPeak.Q3_Min);
            _MethodsMeas.BindUpper(ulS_Min, _watchPeak.S1_Min, _watchPeak.S2_Min, _watchPeak.S3_Min);
            _MethodsMeas.BindUpper(ulPf_Min, _watchPeak.Pf1_Min, _watchPeak.Pf2_Min, _watchPeak.Pf3_Min);

            _MethodsMeas.BindUpper(ulPfState_Min, _watchPeak.PfStatus1_Min, _watchPeak.PfStatus2_Min, _watchPeak.PfStatus3_Min);


            //> TimeStamp
            _MethodsMeas.BindLower(ulI_Max, _watchPeak.I1_Max_TimeStamp, _watchPeak.I2_Max_TimeStamp, _watchPeak.I3_Max_TimeStamp);
            // The same rows get a second set of bindings from the matching _TimeStamp values
            // through BindLower. Every row bound with BindUpper above also appears here.
            _MethodsMeas.BindLower(ulIFund_Max, _watchPeak.IFund1_Max_TimeStamp, _watchPeak.IFund2_Max_TimeStamp, _watchPeak.IFund3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulIThd_Max, _watchPeak.IThd1_Max_TimeStamp, _watchPeak.IThd2_Max_TimeStamp, _watchPeak.IThd3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulITdd_Max, _watchPeak.ITdd1_Max_TimeStamp, _watchPeak.ITdd2_Max_TimeStamp, _watchPeak.ITdd3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulCrest_Max, _watchPeak.CrestFactor1_Max_TimeStamp, _watchPeak.CrestFactor2_Max_TimeStamp, _watchPeak.CrestFactor3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulK_Max, _watchPeak.KFactor1_Max_TimeStamp, _watchPeak.KFactor2_Max_TimeStamp, _watchPeak.KFactor3_Max_TimeStamp);

            _MethodsMeas.BindLower(ulP_Max, _watchPeak.P1_Max_TimeStamp, _watchPeak.P2_Max_TimeStamp, _watchPeak.P3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulQ_Max, _watchPeak.Q1_Max_TimeStamp, _watchPeak.Q2_Max_TimeStamp, _watchPeak.Q3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulS_Max, _watchPeak.S1_Max_TimeStamp, _watchPeak.S2_Max_TimeStamp, _watchPeak.S3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulPf_Max, _watchPeak.Pf1_Max_TimeStamp, _watchPeak.Pf2_Max_TimeStamp, _watchPeak.Pf3_Max_TimeStamp);

            _MethodsMeas.BindLower(ulIDemand_Max, _watchPeak.IDemand1_Max_TimeStamp, _watchPeak.IDemand2_Max_TimeStamp, _watchPeak.IDemand3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulPDemand_Max, _watchPeak.PDemand1_Max_TimeStamp, _watchPeak.PDemand2_Max_TimeStamp, _watchPeak.PDemand3_Max_TimeStamp);

            _MethodsMeas.BindLower(ulPfState_Max, _watchPeak.PfStatus1_Max_TimeStamp, _watchPeak.PfStatus2_Max_TimeStamp, _watchPeak.PfStatus3_Max_TimeStamp);

            //#### Min
            _MethodsMeas.BindLower(ulI_Min, _watchPeak.I1_Min_TimeStamp, _watchPeak.I2_Min_TimeStamp, _watchPeak.I3_Min_TimeStamp);
            _MethodsMeas.BindLower(ulIFund_Min, _watchPeak.IFund1_Min_TimeStamp, _watchPeak.IFund2_Min_TimeStamp, _watchPeak.IFund3_Min_TimeStamp);

            _MethodsMeas.BindLower(ulP_Min, _watchPeak.P1_Min_TimeStamp, _watchPeak.P2_Min_TimeStamp, _watchPeak.P3_Min_TimeStamp);
            _MethodsMeas.BindLower(ulQ_Min, _watchPeak.Q1_Min_TimeStamp, _watchPeak.Q2_Min_TimeStamp, _watchPeak.Q3_Min_TimeStamp);
            _MethodsMeas.BindLower(ulS_Min, _watchPeak.S1_Min_TimeStamp, _watchPeak.S2_Min_TimeStamp, _watchPeak.S3_Min_TimeStamp);
            _MethodsMeas.BindLower(ulPf_Min, _watchPeak.Pf1_Min_TimeStamp, _watchPeak.Pf2_Min_TimeStamp, _watchPeak.Pf3_Min_TimeStamp);

            _MethodsMeas.BindLower(ulPfState_Min, _watchPeak.PfStatus1_Min_TimeStamp, _watchPeak.PfStatus2_Min_TimeStamp, _watchPeak.PfStatus3_Min_TimeStamp);
        }

        /// <summary>
        /// If data is not the three-feeder peak type, stuff is null: ModuleID becomes
        /// ushort.MaxValue and ModuleType becomes Invalid, and that null is passed on to
        /// _watchPeak. data itself is dereferenced for IsConnected and the title, so it must not be
        /// null.
        /// </summary>
        public void Apply(StuffMeasPeak data)
        {
            var stuff = data as ModbusMeasCm3PAc3FeederPeak;
            ModuleID = (stuff == null) ? ushort.MaxValue : stuff.ModuleID;
            ModuleType = (stuff == null) ? MeasModuleType.Invalid : stuff.ModuleType;
            IsConnected = data.IsConnected;

            //--> [175928] Refresh title text
            var title = _ConstantsMeas.GetTitle(data);
            // A blank or whitespace title leaves all three title lines and their colours as they
            // were.
            if (!string.IsNullOrWhiteSpace(title))
            {
                if (data.IsConnected)
                {
                    usTopMinSub.Text = $"Multi-Feeder";
                    usTopMin.Text = $"{title}";
                    usTopMax.Text = $"{title}, Multi-Feeder";
                    usTopMax.ForeColor = Color.FromArgb(2, 101, 180);  // '#0265b4'
                    usTopMin.ForeColor = Color.FromArgb(2, 101, 180);  // '#0265b4'
                }
                else
                {
                    // When disconnected, the full and compact titles both gain ", Disconnected"
                    // and turn Crimson. The sub-line stays "Multi-Feeder" with its colour
                    // unchanged.
                    usTopMinSub.Text = $"Multi-Feeder";
                    usTopMin.Text = $"{title}, Disconnected";
                    usTopMax.Text = $"{title}, Multi-Feeder, Disconnected";
                    usTopMax.ForeColor = Color.Crimson;
                    usTopMin.ForeColor = Color.Crimson;
                }
            }

            // SetFormat is called before ApplyChanges, so the display format is in place for the
            // values that follow.
            _watchPeak.SetFormat(stuff);
            _watchPeak.ApplyChanges(stuff);
        }

        /// <summary>
        /// Both tiles follow the same flag. Any type without the Maximum bit selects Min for
        /// current and for power alike.
        /// </summary>
        public void AlterSummary(InnerSummaryType type)
        {
            _isMaxI = type.HasFlag(InnerSummaryType.Maximum);
            AlterBindingSummaryCurrent(_isMaxI);

            _isMaxP = type.HasFlag(InnerSummaryType.Maximum);
            AlterBindingSummaryPower(_isMaxP);
        }

        /// <summary>
        /// The hidden panel is docked Bottom and the shown one Fill, and the control height becomes
        /// the stored panel height plus the vertical padding. Example: pSummary at its designer
        /// height of 40 with Padding 1 on top and bottom gives 40 + 2 = 42. Both branches set a
        /// bottom margin of 5, which replaces the designer's 10.
        /// </summary>
        private void DoShrink()
        {
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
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

            // Raised after the height and margin change, so handlers see the new size.
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The tile shows only feeder 1 (I1). It copies its colours from the matching current group
        /// panel, so the tile matches the panel it summarizes.
        /// </summary>
        private void AlterBindingSummaryCurrent(bool isMaxI)
        {
            XObject obj = null;

            if (isMaxI)
            {
                //#### Max
                //> UI
                usAlterI.Text = "Max";
                usSummaryCurrent.BackColor = usTitleCurrent_Max.BandColor;
                usSummaryCurrent.ForeColor = usTitleCurrent_Max.ForeColorTitle;

                obj = _watchPeak.I1_Max;
            }
            else
            {
                //#### Min
                //> UI
                usAlterI.Text = "Min";
                usSummaryCurrent.BackColor = usTitleCurrent_Min.BandColor;
                usSummaryCurrent.ForeColor = usTitleCurrent_Min.ForeColorTitle;

                obj = _watchPeak.I1_Min;
            }

            // Returns only after the button text and colours have already changed, so a missing
            // value leaves the tile showing its old text.
            if (obj == null)
                return;

            // ConvIValue and ConvIUnit fill the number and the unit slot ("A" in the designer)
            // from the same value.
            obj.AddBindings(f => f.Text, usbI1, _ConstantsMeas.ConvIValue);
            obj.AddBindings(f => f.Text3rd, usbI1, _ConstantsMeas.ConvIUnit);
        }

        /// <summary>
        /// Shows feeder 1 power (P1). Its colours also come from the current group panels, not the
        /// power ones.
        /// </summary>
        private void AlterBindingSummaryPower(bool isMaxP)
        {
            XObject obj = null;

            if (isMaxP)
            {
                //#### Max
                //> UI
                usAlterP.Text = "Max";
                usSummaryPower.BackColor = usTitleCurrent_Max.BandColor;
                usSummaryPower.ForeColor = usTitleCurrent_Max.ForeColorTitle;

                obj = _watchPeak.P1_Max;
            }
            else
            {
                //#### Min
                //> UI
                usAlterP.Text = "Min";
                usSummaryPower.BackColor = usTitleCurrent_Min.BandColor;
                usSummaryPower.ForeColor = usTitleCurrent_Min.ForeColorTitle;

                obj = _watchPeak.P1_Min;
            }

            if (obj == null)
                return;

            // ConvPValue and ConvPUnit fill the number and the unit slot ("kW" in the designer)
            // from the same value.
            obj.AddBindings(f => f.Text, usbP1, _ConstantsMeas.ConvPValue);
            obj.AddBindings(f => f.Text3rd, usbP1, _ConstantsMeas.ConvPUnit);
        }

        private void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        /// <summary>
        /// Only a left-button double-click on the full title collapses the view. The compact title
        /// and its sub-line expand it again through UsTopMin_MouseDoubleClick.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = false;
        }

        /// <summary>
        /// Hides the whole control, not just a panel, and neither button changes Shrinking.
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
        /// Flips only the current tile, so current and power can show different peaks until
        /// AlterSummary sets them both again.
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
