using System.ComponentModel;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// The main unit's AC panel for the wirings other than 1P2W (which has MeasMcuAcSubview1P2W):
    /// line-to-neutral and line-to-line voltages of all phases, and the frequency.
    /// </summary>
    [ToolboxItem(false)]
    public partial class MeasMcuAcSubview : MeasSubviewCollapsible, IMeasSubview, IMeasStuff, Modbus.A2500.IMeasWiring
    {
        public MeasMcuAcSubview()
        {
            InitializeComponent();
            InitializeBindings();
            InitializeCollapse(pMain, pSummary);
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
    }
}
