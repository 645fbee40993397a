using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// The main unit's AC panel for the wirings other than 1P2W (which has MeasMcuAcSubview1P2W):
    /// line-to-neutral and line-to-line voltages of all phases, and the frequency.
    /// </summary>
    [ToolboxItem(false)]
    public partial class MeasMcuAcSubview : UserControl, IMeasSubview, IMeasStuff, Modbus.A2500.IMeasWiring
    {
        readonly int _hMain;
        readonly int _hSummary;
        bool _shrinking;

        public MeasMcuAcSubview()
        {
            InitializeComponent();
            InitializeBindings();

            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
        }

        readonly MeasMcuAcWatch _watch = new MeasMcuAcWatch();

        void InitializeBindings()
        {
            //1. V LN Bindings
            ulVLN.Bind(_watch.VLNA, _watch.VLNB, _watch.VLNC);
            ulVFundLN.Bind(_watch.VFundLNA, _watch.VFundLNB, _watch.VFundLNC);
            ulVThdLN.Bind(_watch.VThdLNA, _watch.VThdLNB, _watch.VThdLNC);
            ulVFundLNAngle.Bind(_watch.VFundLNAngleA, _watch.VFundLNAngleB, _watch.VFundLNAngleC);
            ulVLNPhasorX.Bind(_watch.VFundPhasorLNAX, _watch.VFundPhasorLNBX, _watch.VFundPhasorLNCX);
            ulVLNPhasorY.Bind(_watch.VFundPhasorLNAY, _watch.VFundPhasorLNBY, _watch.VFundPhasorLNCY);
            BizBinding.AddBindings(_watch.VLNAverage, f => f.Text, usbVAverage, _ConstantsMeas.ConvVValue);
            BizBinding.AddBindings(_watch.VLNAverage, f => f.Text3rd, usbVAverage, _ConstantsMeas.ConvVUnit);

            //2. V LL Bindings
            ulVLL.Bind(_watch.VLLAB, _watch.VLLBC, _watch.VLLCA);
            ulVFundLL.Bind(_watch.VFundLLAB, _watch.VFundLLBC, _watch.VFundLLCA);
            ulVThdLL.Bind(_watch.VThdLLAB, _watch.VThdLLBC, _watch.VThdLLCA);
            ulVFundLLAngle.Bind(_watch.VFundLLAngleAB, _watch.VFundLLAngleBC, _watch.VFundLLAngleCA);

            //3. Freq Bindings
            BizBinding.AddBindings(_watch.Frequency, f => f.Text1, ulFreq, null);
            BizBinding.AddBindings(_watch.Frequency, f => f.Text, usbFreq, null);
        }

        public ushort ModuleID { get; set; }

        public MeasModuleType ModuleType
        {
            get { return MeasModuleType.MCU; }
        }

        public Modbus.A2500.VoltageType ModuleVoltage
        {
            get { return Modbus.A2500.VoltageType.AC; }
        }

        /// <summary>
        /// The wiring this panel was made for (set by the panel factory); the screen compares it to
        /// decide whether the panel still fits.
        /// </summary>
        public ushort ModuleWiringValue { get; set; }

        public void Apply(StuffMeas data)
        {
            var summary = data as StuffMeasMcuAc;
            ModuleID = summary == null ? ushort.MaxValue : summary.ModuleID;

            string title = _ConstantsMeas.GetTitle(data);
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
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }

        void UbClose_Click(object sender, EventArgs e)
        {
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
