/*
 * Shows per-phase (L1–L3) and average DC and RMS voltage for one MCU DC module, either as a full
 * table or as a collapsed summary with one average value. Apply takes a measurement record,
 * updates the module ID and titles, then pushes formats and values into a MeasMcuDcWatch whose
 * XObject properties are bound to the labels. The Shrinking property swaps which of the two panels
 * fills the control, resizes it and raises ShrinkingChanged. The summary value follows DC or RMS,
 * chosen by AlterSummary or by the toggle button, and each switch rebinds the summary board.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure
{
    // Main Voltage
    [ToolboxItem(false)]
    public partial class MeasMcuDcSubview : UserControl, IMeasSubview, IMeasStuff, ISummarySubview
    {
        /// <summary>
        /// Created as a field initializer, so it exists before the constructor body binds labels to
        /// its properties.
        /// </summary>
        private readonly MeasMcuDcWatch _watch = new MeasMcuDcWatch();
        private bool _isVoltageDC = true;
        private bool _shrinking;

        /// <summary>
        /// Captured after InitializeComponent from the designer heights (136 and 40); with the
        /// 1-pixel padding on all sides, the control becomes 138 tall when expanded and 42 when
        /// shrunk.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;

        public MeasMcuDcSubview()
        {
            InitializeComponent();
            // Binding needs both the designer controls and the watch to exist, so it must follow
            // InitializeComponent.
            InitializeBindings();

            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Runs DoShrink once so the expanded layout and height are applied from the start.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0);
        }

        // View
        private void InitializeBindings()
        {
            ulVDC.Bind(_watch.VDC1, _watch.VDC2, _watch.VDC3, _watch.VDCAverage, null);
            ulVRms.Bind(_watch.VRms1, _watch.VRms2, _watch.VRms3, _watch.VRmsAverage, null);
            AlterBindingSummaryVoltage(_isVoltageDC);
        }

        // Type
        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get { return MeasModuleType.MCU; } }
        public VoltageType ModuleVoltage { get { return VoltageType.DC; } }

        // Meas
        public void Apply(StuffMeas data)
        {
            var target = data as StuffMeasMcuDc;
            // Data of any other type gives a null target, so ModuleID becomes ushort.MaxValue and
            // null is passed on to SetFormat and ApplyChanges.
            ModuleID = target == null ? ushort.MaxValue : target.ModuleID;

            var title = _ConstantsMeas.GetTitle(data);
            // A blank title keeps the previous one, and both headers always get the same text.
            if (!string.IsNullOrWhiteSpace(title)) { usTopMax.Text = title; usTopMin.Text = title; }

            _watch.SetFormat(target);
            _watch.ApplyChanges(target);
        }

        // Shrink
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public bool Shrinking
        {
            get { return _shrinking; }
            set { _shrinking = value; DoShrink(); }
        }
        public event EventHandler ShrinkingChanged;

        private void DoShrink()
        {
            if (_shrinking)
            {
                // The hidden panel is docked Bottom while the shown one docks Fill, and the height
                // is rebuilt from the stored panel height plus vertical padding.
                pMain.Visible = false; pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill; pSummary.Visible = true;
                this.Height = _hSummary + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false; pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill; pMain.Visible = true;
                this.Height = _hMain + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }

            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation.
            var temp = ShrinkingChanged; if (temp != null) temp(this, EventArgs.Empty);
        }

        // Summary
        public void AlterSummary(InnerSummaryType type)
        {
            // Only the DC flag selects DC; any value without it selects RMS.
            _isVoltageDC = type.HasFlag(InnerSummaryType.DC);
            AlterBindingSummaryVoltage(_isVoltageDC);
        }

        private void AlterBindingSummaryVoltage(bool isVoltageDC)
        {
            usAlterV.Text = isVoltageDC ? "DC" : "RMS";
            // If the chosen watch value is null, no binding is added, though the button text still
            // switches.
            var target = isVoltageDC ? _watch.VDCAverage : _watch.VRmsAverage;
            if (target != null) { 
                BizBinding.AddBindings(target, f => f.Text, usbVAverage, _ConstantsMeas.ConvVValue); 
                BizBinding.AddBindings(target, f => f.Text3rd, usbVAverage, _ConstantsMeas.ConvVUnit);
            }
        }

        // Event
        private void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }
        private void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click acts: the full view's header collapses and the summary
            // header expands.
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }
        private void UbClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void UsAlterV_Click(object sender, EventArgs e)
        {
            // This toggle only lasts until the next AlterSummary call, which sets the mode from
            // its flag.
            _isVoltageDC = !_isVoltageDC;
            AlterBindingSummaryVoltage(_isVoltageDC);
        }
    }

    // Main
    public class MeasMcuDcWatch : Watchable<StuffMeasMcuDc>
    {
        // Type
        public XObject ModuleID { get; set; }

        // Voltage
        public XObject VDC1 { get; set; }
        public XObject VRms1 { get; set; }
        public XObject VDC2 { get; set; }
        public XObject VRms2 { get; set; }
        public XObject VDC3 { get; set; }
        public XObject VRms3 { get; set; }
        public XObject VDCAverage { get; set; }
        public XObject VRmsAverage { get; set; }
        public XObject VRipple1 { get; set; }
        public XObject VRipple2 { get; set; }
        public XObject VRipple3 { get; set; }

        public XObject WiringDc { get; set; }

        /// <summary>
        /// One converter serves all eight DC and RMS values; SetFormat passes their formats from
        /// the matching data fields, or nulls when the data is null.
        /// </summary>
        private readonly ProviderSingleAssociated ConvV = new ProviderSingleAssociated();

        public MeasMcuDcWatch()
        {
            _MethodsMeas.SetConv(ConvV, VDC1, VDC2, VDC3, VDCAverage);
            _MethodsMeas.SetConv(ConvV, VRms1, VRms2, VRms3, VRmsAverage);
            // Ripple values use a fixed converter, so SetFormat does not change their format.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VRipple1, VRipple2, VRipple3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvWiringDc, WiringDc);
        }

        public void SetFormat(StuffMeasMcuDc v)
        {
            ConvV.SetFormat(v?.VDC1, v?.VDC2, v?.VDC3, v?.VDCAverage, v?.VRms1, v?.VRms2, v?.VRms3, v?.VRmsAverage); // In ( V ) 
        }
    }
}
