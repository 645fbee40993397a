/*
 * Shows MCU AC readings for 1P2W wiring in two panels: the detailed pMain and the compact
 * pSummary. The constructor builds the controls and binds each _watch value to its label or board,
 * so a later Apply only has to hand the data to _watch. It then records both panel heights and
 * forces the expanded view. Setting Shrinking swaps which panel is shown, resizes the control and
 * raises ShrinkingChanged; the title buttons and double-clicks toggle it or hide the control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure
{
    [ToolboxItem(false)]
    public partial class MeasMcuAcSubview1P2W : UserControl, IMeasSubview, IMeasStuff, Modbus.A2500.IMeasWiring
    {
        readonly int _hMain;
        readonly int _hSummary;
        bool _shrinking;

        public MeasMcuAcSubview1P2W()
        {
            InitializeComponent();
            InitializeBindings();

            // Read both heights before Shrinking is first set, because DoShrink re-docks the
            // panels and resizes the control.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            // Going through the property runs DoShrink, so the control starts expanded: 159 + 2
            // padding = 161 pixels high.
            Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
        }

        /// <summary>
        /// Field initializers run before the constructor body, so _watch already exists when
        /// InitializeBindings uses it.
        /// </summary>
        readonly MeasMcuAcWatch _watch = new MeasMcuAcWatch();

        void InitializeBindings()
        {
            //1. V LN Bindings
            BizBinding.AddBindings(_watch.VLNA, f => f.Text1, ulVLN, null);
            // Only the summary board uses converters, splitting VLNA into a value text and a unit
            // text; ulVLN gets the unconverted value.
            BizBinding.AddBindings(_watch.VLNA, f => f.Text, usbVAverage, _ConstantsMeas.ConvVValue);
            BizBinding.AddBindings(_watch.VLNA, f => f.Text3rd, usbVAverage, _ConstantsMeas.ConvVUnit);

            BizBinding.AddBindings(_watch.VFundLNA, f => f.Text1, ulVFundLN, null);
            BizBinding.AddBindings(_watch.VThdLNA, f => f.Text1, ulVThdLN, null);
            BizBinding.AddBindings(_watch.VFundLNAngleA, f => f.Text1, ulVFundLNAngle, null);
            BizBinding.AddBindings(_watch.VFundPhasorLNAX, f => f.Text1, ulVLNPhasorX, null);
            BizBinding.AddBindings(_watch.VFundPhasorLNAY, f => f.Text1, ulVLNPhasorY, null);

            //3. Freq Bindings
            BizBinding.AddBindings(_watch.Frequency, f => f.Text1, ulFreq, null);
            BizBinding.AddBindings(_watch.Frequency, f => f.Text, usbFreq, null);
        }

        // ReSharper disable once NotAccessedField.Local
        public ushort ModuleID { get; set; }

        public Modbus.A2500.Measure.MeasModuleType ModuleType
        {
            get { return MeasModuleType.MCU; }
        }

        public Modbus.A2500.VoltageType ModuleVoltage
        {
            get { return Modbus.A2500.VoltageType.AC; }
        }

        // ReSharper disable once UnusedMember.Global
        public ushort ModuleWiringValue { get => 2; set { } }

        public void Apply(StuffMeas data)
        {
            var summary = data as StuffMeasMcuAc;
            // Data that is not StuffMeasMcuAc leaves summary null, so ModuleID becomes
            // ushort.MaxValue (65535) and null reaches ApplyChanges.
            ModuleID = summary == null ? ushort.MaxValue : summary.ModuleID;

            string title = _ConstantsMeas.GetTitle(data);

            // A blank title leaves both headers showing the previous text.
            if (!string.IsNullOrWhiteSpace(title))
            {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }

            _watch.ResetFormat();
            _watch.ApplyChanges(summary);
        }

        #region Library

        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }

        /// <summary>
        /// The outgoing panel is hidden before the docks change and the incoming one is shown
        /// after. Height becomes the kept panel's height plus Padding.Vertical, for example 40 + 2
        /// = 42 when shrunk and 159 + 2 = 161 when expanded.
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

            // Raised on every set of Shrinking, even when the value did not change.
            if (ShrinkingChanged != null) ShrinkingChanged(this, EventArgs.Empty);
        }

        #endregion

        #region Event

        public event EventHandler ShrinkingChanged;

        // Event handlers must accept sender and EventArgs e.
        // ReSharper disable UnusedParameter.Local

        void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // usTopMax sits on the expanded panel, so a left double-click there shrinks the
            // control; other buttons are ignored.
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }

        void UbClose_Click(object sender, EventArgs e)
        {
            // Only hides the control and leaves Shrinking unchanged, so it reappears in the same
            // mode.
            Visible = false;
        }

        void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        // ReSharper restore UnusedParameter.Local
        #endregion
    }
}
