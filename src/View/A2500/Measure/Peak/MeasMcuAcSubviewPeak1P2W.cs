/*
 * Shows the peak maximum and minimum readings of one AC measurement module: voltage, fundamental
 * voltage, voltage THD and frequency, each with a timestamp, plus a compact summary strip. The
 * constructor first builds the controls, then binds members of `_watchPeak` to label cells,
 * records the two panel heights and starts expanded. After that, `Apply` hands each new data
 * record to `_watchPeak`, and the bound controls pick up the values from it. The `Shrinking`
 * property swaps between the full panel and the summary panel. The Max/Min buttons, or
 * `AlterSummary`, rebind the two summary boards.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public partial class MeasMcuAcSubviewPeak1P2W : UserControl, IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff, ISummarySubviewPeak, IMeasWiring
    {
        /// <summary>
        /// Designer heights of the two panels, kept so the control can be resized when it switches
        /// views. The full view is 180 plus 2 for padding, giving 182; the summary is 40 plus 2,
        /// giving 42.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;

        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get { return MeasModuleType.MCU; } }
        public VoltageType ModuleVoltage { get { return VoltageType.AC; } }
        /// <summary>
        /// Always reports 2, and the setter discards any value assigned to it.
        /// </summary>
        public ushort ModuleWiringValue { get { return 2; } set {} }

        /// <summary>
        /// The setter runs `DoShrink` on every assignment, even when the value is unchanged, so
        /// `ShrinkingChanged` also fires for the constructor's `Shrinking = false`.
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
        private bool _shrinking;

        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// Stays true until the first `Apply` reports the real state.
        /// </summary>
        public bool IsConnected { get; private set; } = true;

        private readonly MeasMcuAcWatchPeak _watchPeak = new MeasMcuAcWatchPeak();

        /// <summary>
        /// The order matters: the controls must exist before they are bound or measured. The
        /// heights must be read before `Shrinking` is set, because `DoShrink` sizes the control
        /// from them; read too late, they would be 0 and the control would shrink to 2 pixels.
        /// </summary>
        public MeasMcuAcSubviewPeak1P2W()
        {
            InitializeComponent();
            InitializeBindings();

            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0, DashStyle.Solid);
        }

        /// <summary>
        /// Binds only phase A rows: the value goes into `Text1` and its timestamp into
        /// `TextUnder1`. THD has a Max row only. The summary boards start from the flag defaults,
        /// which are both true, so they show Max.
        /// </summary>
        private void InitializeBindings()
        {
            BizBinding.AddBindings(_watchPeak.VLNA_Max, f => f.Text1, ulVLN_Max, null);
            BizBinding.AddBindings(_watchPeak.VLNA_Max_TimeStamp, f => f.TextUnder1, ulVLN_Max, null);
            BizBinding.AddBindings(_watchPeak.VLNA_Min, f => f.Text1, ulVLN_Min, null);
            BizBinding.AddBindings(_watchPeak.VLNA_Min_TimeStamp, f => f.TextUnder1, ulVLN_Min, null);

            BizBinding.AddBindings(_watchPeak.VFundLNA_Max, f => f.Text1, ulVFundLN_Max, null);
            BizBinding.AddBindings(_watchPeak.VFundLNA_Max_TimeStamp, f => f.TextUnder1, ulVFundLN_Max, null);
            BizBinding.AddBindings(_watchPeak.VFundLNA_Min, f => f.Text1, ulVFundLN_Min, null);
            BizBinding.AddBindings(_watchPeak.VFundLNA_Min_TimeStamp, f => f.TextUnder1, ulVFundLN_Min, null);

            BizBinding.AddBindings(_watchPeak.VThdLNA_Max, f => f.Text1, ulVFundLNThd_Max, null);
            BizBinding.AddBindings(_watchPeak.VThdLNA_Max_TimeStamp, f => f.TextUnder1, ulVFundLNThd_Max, null);

            BizBinding.AddBindings(_watchPeak.Frequency_Max, f => f.Text1, ulFreq_Max, null);
            BizBinding.AddBindings(_watchPeak.Frequency_Max_TimeStamp, f => f.TextUnder1, ulFreq_Max, null);
            BizBinding.AddBindings(_watchPeak.Frequency_Min, f => f.Text1, ulFreq_Min, null);
            BizBinding.AddBindings(_watchPeak.Frequency_Min_TimeStamp, f => f.TextUnder1, ulFreq_Min, null);

            AlterBindingSummaryVoltage(_isVoltageMax);
            AlterBindingSummaryFreq(_isFreqMax);
        }

        /// <summary>
        /// A record that is not a `StuffMeasMcuAcPeak` sets `ModuleID` to 65535, and the null
        /// `item` is still passed on to `_watchPeak`. `data` itself must not be null, because
        /// `data.IsConnected` is read directly.
        /// </summary>
        public void Apply(StuffMeasPeak data)
        {
            var item = data as StuffMeasMcuAcPeak;
            if (item != null) ModuleID = item.ModuleID; else ModuleID = ushort.MaxValue;

            IsConnected = data.IsConnected;

            var title = _ConstantsMeas.GetTitle(data);
            // A blank title leaves the previous header text and colour in place.
            if (!string.IsNullOrWhiteSpace(title))
            {
                if (data.IsConnected)
                {
                    usTopMax.Text = title;
                    usTopMin.Text = title;
                    usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                    usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
                }
                else
                {
                    usTopMax.Text = title + ", Disconnected";
                    usTopMin.Text = title + ", Disconnected";
                    usTopMax.ForeColor = Color.Crimson;
                    usTopMin.ForeColor = Color.Crimson;
                }
            }

            _watchPeak.SetFormat(item);
            _watchPeak.ApplyChanges(item);
        }

        /// <summary>
        /// Voltage and frequency both follow the same Maximum flag, so without it both show Min.
        /// Any earlier per-button toggles are overwritten.
        /// </summary>
        public void AlterSummary(InnerSummaryType type)
        {
            _isVoltageMax = type.HasFlag(InnerSummaryType.Maximum);
            AlterBindingSummaryVoltage(_isVoltageMax);

            _isFreqMax = type.HasFlag(InnerSummaryType.Maximum);
            AlterBindingSummaryFreq(_isFreqMax);
        }

        /// <summary>
        /// The visible panel is hidden before its dock changes, and the other panel is shown only
        /// after it is docked to Fill. The bottom margin becomes 5 in both cases, replacing the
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
        /// Updates the button caption and copies the title colours of the matching group panel. It
        /// then binds the chosen average into `Text` and its unit into `Text3rd`, each through a
        /// converter.
        /// </summary>
        private void AlterBindingSummaryVoltage(bool isVoltageMax)
        {
            XObject vObject = null;

            if (isVoltageMax)
            {
                usAlterV2.Text = "Max";

                usSummaryVoltage.BackColor = usTitleVLN_Max.BandColor;
                usSummaryVoltage.ForeColor = usTitleVLN_Max.ForeColorTitle;

                vObject = _watchPeak.VLNAverage_Max;
            }
            else
            {
                usAlterV2.Text = "Min";

                usSummaryVoltage.BackColor = usTitleVLN_Min.BandColor;
                usSummaryVoltage.ForeColor = usTitleVLN_Min.ForeColorTitle;

                vObject = _watchPeak.VLNAverage_Min;
            }

            // If the watch member is null, the caption and colours have still changed but nothing
            // is bound.
            if (vObject == null) return;

            BizBinding.AddBindings(vObject, f => f.Text, usbVAverage, _ConstantsMeas.ConvVValue);
            BizBinding.AddBindings(vObject, f => f.Text3rd, usbVAverage, _ConstantsMeas.ConvVUnit);
        }

        /// <summary>
        /// Takes its colours from the voltage group panels. No converter is used, so the "Hz" unit
        /// set in the designer stays as it is.
        /// </summary>
        private void AlterBindingSummaryFreq(bool isMaxFreq)
        {
            XObject vObject = null;
            if (isMaxFreq)
            {
                usAlterFreq.Text = "Max";

                usSummaryFreq.BackColor = usTitleVLN_Max.BandColor;
                usSummaryFreq.ForeColor = usTitleVLN_Max.ForeColorTitle;

                vObject = _watchPeak.Frequency_Max;
            }
            else
            {
                usAlterFreq.Text = "Min";

                usSummaryFreq.BackColor = usTitleVLN_Min.BandColor;
                usSummaryFreq.ForeColor = usTitleVLN_Min.ForeColorTitle;

                vObject = _watchPeak.Frequency_Min;
            }

            if (vObject == null) return;

            BizBinding.AddBindings(vObject, f => f.Text, usbFreq, null);
        }

        private void UbMaximize_Click(object sender, EventArgs e) => Shrinking = false ;

        private void UbMinimize_Click(object sender, EventArgs e) => Shrinking = true;

        /// <summary>
        /// Only a left-button double-click collapses the view; other buttons are ignored.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left) Shrinking = false;
        }

        /// <summary>
        /// Both close buttons only hide the control; it stays in its parent.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => this.Visible = false;

        private void UbCloseAlter_Click(object sender, EventArgs e) => this.Visible = false;

        /// <summary>
        /// Field initializers run before the constructor body, so `InitializeBindings` already sees
        /// these as true.
        /// </summary>
        private bool _isVoltageMax = true;
        private bool _isFreqMax = true;

        /// <summary>
        /// Flips only the voltage summary; the frequency summary keeps its own state.
        /// </summary>
        private void UsAlterV2_Click(object sender, EventArgs e)
        {
            _isVoltageMax = !_isVoltageMax;

            AlterBindingSummaryVoltage(_isVoltageMax);
        }

        private void UsAlterFreq_Click(object sender, EventArgs e)
        {
            _isFreqMax = !_isFreqMax;

            AlterBindingSummaryFreq(_isFreqMax);
        }
    }
}
