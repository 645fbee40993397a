/*
 * Shows live DC-module measurements in a user control that switches between a full panel of
 * labelled readings and a one-row summary strip. Every displayed value comes from one MeasDcmWatch
 * through BizBinding: the constructor binds the fixed labels once, and each summary box is rebound
 * whenever its DC/alternate toggle changes. Apply feeds new module data into the watch. Setting
 * Shrinking swaps which panel fills the control, resizes it and raises ShrinkingChanged. The close
 * buttons only hide the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using Color = System.Drawing.Color;
using DataGridView = System.Windows.Forms.DataGridView;
using Font = System.Drawing.Font;
using TextBox = System.Windows.Forms.TextBox;

namespace LanvoNix.View.A2500.Measure
{
    [ToolboxItem(false)]
    public partial class MeasDcmSubview : UserControl, IMeasSubview, IMeasStuff, ISummarySubview
    {
        /// <summary>
        /// Heights of the expanded and summary panels, read from the designer layout so DoShrink
        /// can size the whole control for either mode.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;

        /// <summary>
        /// Backing field for Shrinking; DoShrink reads it to choose the layout.
        /// </summary>
        private bool _shrinking;

        /// <summary>
        /// Single source for every bound value on both panels; Apply pushes new data into it.
        /// </summary>
        private readonly MeasDcmWatch _watch = new MeasDcmWatch();

        /// <summary>
        /// Which quantity each summary box shows: true shows the DC reading, false shows RMS for
        /// voltage and current and Real for power and energy.
        /// </summary>
        private bool _isVoltageDC   = true;
        private bool _isCurrentDC   = true;
        private bool _isPowerDC     = true;
        private bool _isEnergyDC    = true;

        public ushort             ModuleID      { get; set; }
        public MeasModuleType     ModuleType    => MeasModuleType.DCM;
        public Modbus.A2500.VoltageType ModuleVoltage { get; set; }

        /// <summary>
        /// The setter always runs DoShrink and raises ShrinkingChanged, even when the value has not
        /// changed.
        /// </summary>
        public bool              Shrinking
        {
            get { return _shrinking; }
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }
        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// The panel heights must be captured before Shrinking is first set, because DoShrink sizes
        /// the control from them. With the designer sizes (main 263, summary 40, padding 1 on each
        /// side), the expanded height is 263 + 2 = 265.
        /// </summary>
        public MeasDcmSubview()
        {
            InitializeComponent();
            InitializeBindings();

            //Set Size
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            Shrinking = false;

            //DrawBorder
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder , false, false, false, false);
        }
        
        /// <summary>
        /// Binds Text1 of each detail label to its matching watch value. EnergyUnit is bound
        /// through converters to the caption of every energy label and to the unit slot of the
        /// net-energy summary box. The summary value bindings come last, set from the current
        /// toggle flags.
        /// </summary>
        void InitializeBindings()
        {
            BizBinding
                .AddBindings(_watch.VDC, f => f.Text1, ulVDC);
            BizBinding
                .AddBindings(_watch.VRms, f => f.Text1, ulVRms);
            BizBinding
                .AddBindings(_watch.VRipple, f => f.Text1, ulVRipple);
            BizBinding
                .AddBindings(_watch.IDC, f => f.Text1, ulIDC);
            BizBinding
                .AddBindings(_watch.IRms, f => f.Text1, ulIRms);
            BizBinding
                .AddBindings(_watch.IRipple, f => f.Text1, ulIRipple);
            BizBinding
                .AddBindings(_watch.PDC, f => f.Text1, ulPDC);
            BizBinding
                .AddBindings(_watch.PReal, f => f.Text1, ulPReal);
            BizBinding
                .AddBindings(_watch.EDCRec, f => f.Text1, ulEDCRec);
            BizBinding
                .AddBindings(_watch.EDCDel, f => f.Text1, ulEDCDel);
            BizBinding
                .AddBindings(_watch.EDCSum, f => f.Text1, ulEDCSum);
            BizBinding
                .AddBindings(_watch.EDCNet, f => f.Text1, ulEDCNet);
            BizBinding
               .AddBindings(_watch.ERealRec, f => f.Text1, ulERealRec);
            BizBinding
                .AddBindings(_watch.ERealDel, f => f.Text1, ulERealDel);
            BizBinding
                .AddBindings(_watch.ERealSum, f => f.Text1, ulERealSum);
            BizBinding
                .AddBindings(_watch.ERealNet, f => f.Text1, ulERealNet);
            BizBinding
                .AddBindings(_watch.DOLogical, f => f.Text1, ulDOLogical);
            BizBinding
                .AddBindings(_watch.DOPhysical, f => f.Text1, ulDOPhysical);

            // Each energy row uses its own converter, so one EnergyUnit value produces a different
            // caption for the Received, Delivered, Sum and Net rows.
            BizBinding
                .AddBindings(_watch.EnergyUnit, f => f.Text, ulEDCRec, _ConstantsMeas.ConvPERec);
            BizBinding
                .AddBindings(_watch.EnergyUnit, f => f.Text, ulEDCDel, _ConstantsMeas.ConvPEDel);
            BizBinding
                .AddBindings(_watch.EnergyUnit, f => f.Text, ulEDCSum, _ConstantsMeas.ConvPESum);
            BizBinding
                .AddBindings(_watch.EnergyUnit, f => f.Text, ulEDCNet, _ConstantsMeas.ConvPENet);

            BizBinding
                .AddBindings(_watch.EnergyUnit, f => f.Text, ulERealRec, _ConstantsMeas.ConvPERec);
            BizBinding
                .AddBindings(_watch.EnergyUnit, f => f.Text, ulERealDel, _ConstantsMeas.ConvPEDel);
            BizBinding
                .AddBindings(_watch.EnergyUnit, f => f.Text, ulERealSum, _ConstantsMeas.ConvPESum);
            BizBinding
                .AddBindings(_watch.EnergyUnit, f => f.Text, ulERealNet, _ConstantsMeas.ConvPENet);

            BizBinding
               .AddBindings(_watch.EnergyUnit, f => f.Text3rd, usbENet, _ConstantsMeas.ConvEnergyUnitForSummary);
            
            //비고정 영역배너들은 이쪽에서 일괄 바인딩 처리            
            AlterBindingSummaryVoltage(_isVoltageDC);
            AlterBindingSummaryCurrent(_isCurrentDC);
            AlterBindingSummaryPower(_isPowerDC);
            AlterBindingSummaryEnergy(_isEnergyDC);
        }

        /// <summary>
        /// Data of any other type leaves target null. ModuleID then becomes ushort.MaxValue, and
        /// ModuleVoltage becomes ushort.MaxValue cast to VoltageType.
        /// </summary>
        public void Apply(StuffMeas data)
        {
            var target = data as StuffMeasDcm;

            ModuleID      = target?.ModuleID      ?? ushort.MaxValue;
            ModuleVoltage = target?.ModuleVoltage ?? (Modbus.A2500.VoltageType) ushort.MaxValue;

            var title = _ConstantsMeas.GetTitle(data);
            // A blank title keeps the current header text on both title bars.
            if (!string.IsNullOrWhiteSpace(title))
            {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }

            // The format is set on the watch before the new values are applied to it.
            _watch.SetFormat(target);
            _watch.ApplyChanges(target);
        }

        /// <summary>
        /// Summary Banner 설정
        /// </summary>
        /// <param name="type">banner 정보</param>
        public void AlterSummary(InnerSummaryType type)
        {
            // All four summary boxes read the same DC flag, so one call switches them together.
            // The separate toggle buttons can then set each box on its own.
            _isVoltageDC = type.HasFlag(InnerSummaryType.DC);
            AlterBindingSummaryVoltage(_isVoltageDC);        

            _isCurrentDC = type.HasFlag(InnerSummaryType.DC);
            AlterBindingSummaryCurrent(_isCurrentDC);

            _isPowerDC = type.HasFlag(InnerSummaryType.DC);
            AlterBindingSummaryPower(_isPowerDC);

            _isEnergyDC = type.HasFlag(InnerSummaryType.DC);
            AlterBindingSummaryEnergy(_isEnergyDC);
        }
        
        /// <summary>
        /// The panel being hidden is made invisible before the docking changes, and the incoming
        /// panel is shown only after it is set to Fill. The control height is the visible panel's
        /// height plus the vertical padding.
        /// </summary>
        void DoShrink()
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
        /// Rebinds the voltage summary box to VDC or VRms. Both the value and the unit slot are
        /// bound, each through its own converter. If the chosen watch value is null, only the
        /// button caption changes.
        /// </summary>
        void AlterBindingSummaryVoltage(bool isCurrentDC)
        {
            usAlterVAverage.Text = isCurrentDC ? @"DC" : @"RMS";
            var target = isCurrentDC ? _watch.VDC : _watch.VRms;
            if (target != null)
            {
                BizBinding.AddBindings(target, f => f.Text, usbV1, _ConstantsMeas.ConvVValue);
                BizBinding.AddBindings(target, f => f.Text3rd, usbV1, _ConstantsMeas.ConvVUnit);
            }
        }
        void AlterBindingSummaryCurrent(bool isCurrentDC)
        {
            usAlterIAverage.Text = isCurrentDC ? @"DC" : @"RMS";
            var target = isCurrentDC ? _watch.IDC : _watch.IRms;
            if (target != null)
            {
                BizBinding.AddBindings(target, f => f.Text, usbI1, _ConstantsMeas.ConvIValue);
                BizBinding.AddBindings(target, f => f.Text3rd, usbI1, _ConstantsMeas.ConvIUnit);
            }
        }
        /// <summary>
        /// Power switches between DC and Real rather than RMS, and the button caption follows.
        /// </summary>
        void AlterBindingSummaryPower(bool isPowerDC)
        {
            usAlterPTotal.Text = isPowerDC ? @"DC" : @"Real";
            var target = isPowerDC ? _watch.PDC : _watch.PReal;
            if (target != null)
            {
                BizBinding.AddBindings(target, f => f.Text, usbP1, _ConstantsMeas.ConvPValue);
                BizBinding.AddBindings(target, f => f.Text3rd, usbP1, _ConstantsMeas.ConvPUnit);
            }
        }
        /// <summary>
        /// Only the value text is rebound here. The unit slot stays bound to EnergyUnit from
        /// InitializeBindings, so toggling between DC and Real net energy keeps the same unit.
        /// </summary>
        void AlterBindingSummaryEnergy(bool isEnergyDC)
        {
            usAlterENet.Text = isEnergyDC ? @"DC" : @"Real";
            var target = isEnergyDC ? _watch.EDCNet : _watch.ERealNet;
            if (target != null)
                BizBinding.AddBindings(target, f => f.Text, usbENet);
        }

        /// <summary>
        /// The maximize button appears only in the summary strip and the minimize button only in
        /// the full panel, so each one switches to the other layout.
        /// </summary>
        private void UbMaximize_Click(object sender, EventArgs e)   => Shrinking = false;
        private void UbMinimize_Click(object sender, EventArgs e)   => Shrinking = true;

        /// <summary>
        /// A left double-click on either title bar switches to the other layout.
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
        /// Both close buttons only hide the control; it is not disposed, and its bindings stay in
        /// place.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)      => Visible = false;
        private void UbCloseAlter_Click(object sender, EventArgs e) => Visible = false;

        /// <summary>
        /// Each toggle button flips its own flag and rebinds only its own summary box.
        /// </summary>
        private void UsAlterVAverage_Click(object sender, EventArgs e)
        {
            _isVoltageDC = !_isVoltageDC;
            AlterBindingSummaryVoltage(_isVoltageDC);

        }
        private void UsAlterIAverage_Click(object sender, EventArgs e)
        {
            _isCurrentDC = !_isCurrentDC;
            AlterBindingSummaryCurrent(_isCurrentDC);
        }
        private void UsAlterPTotal_Click(object sender, EventArgs e)
        {
            _isPowerDC = !_isPowerDC;
            AlterBindingSummaryPower(_isPowerDC);
        }
        private void UsAlterENet_Click(object sender, EventArgs e)
        {
            _isEnergyDC = !_isEnergyDC;
            AlterBindingSummaryEnergy(_isEnergyDC);
        }
    }
}
