using System.ComponentModel;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// The DC panel of CM1P, CMD1P and CMZ1P: current, power, the DC and real energies and the
    /// capacitor estimate of the module's feeder.
    /// </summary>
    [ToolboxItem(false)]
    public partial class MeasCm1PDcSubview : MeasSubviewCollapsible, IMeasSubview, IMeasStuff
    {
        public MeasCm1PDcSubview()
        {
            InitializeComponent();
            InitializeBindings();
            InitializeCollapse(pMain, pSummary);
        }

        readonly MeasCm1PDcWatch _watch = new MeasCm1PDcWatch();

        void InitializeBindings()
        {
            ulIDC.Bind(_watch.IDC1);
            ulIRms.Bind(_watch.IRms1);
            ulIRipple.Bind(_watch.IRipple1);
            ulPDC.Bind(_watch.PDC1);
            ulPReal.Bind(_watch.PReal1);
            ulC.Bind(_watch.C1);
            ulCEstimation.Bind(_watch.C1Estimation);
            ulR.Bind(_watch.R1);

            ulEDCRec.Bind(_watch.EDCRec1);
            ulEDCDel.Bind(_watch.EDCDel1);
            ulEDCSum.Bind(_watch.EDCSum1);
            ulEDCNet.Bind(_watch.EDCNet1);
            ulERealRec.Bind(_watch.ERealRec1);
            ulERealDel.Bind(_watch.ERealDel1);
            ulERealSum.Bind(_watch.ERealSum1);
            ulERealNet.Bind(_watch.ERealNet1);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulEDCRec, _ConstantsMeas.ConvPERec);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulEDCDel, _ConstantsMeas.ConvPEDel);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulEDCSum, _ConstantsMeas.ConvPESum);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulEDCNet, _ConstantsMeas.ConvPENet);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulERealRec, _ConstantsMeas.ConvPERec);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulERealDel, _ConstantsMeas.ConvPEDel);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulERealSum, _ConstantsMeas.ConvPESum);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulERealNet, _ConstantsMeas.ConvPENet);

            BizBinding.AddBindings(_watch.IDC1, f => f.Text, usbI, _ConstantsMeas.ConvIValue);
            BizBinding.AddBindings(_watch.IDC1, f => f.Text3rd, usbI, _ConstantsMeas.ConvIUnit);
            BizBinding.AddBindings(_watch.PDC1, f => f.Text, usbP, _ConstantsMeas.ConvPValue);
            BizBinding.AddBindings(_watch.PDC1, f => f.Text3rd, usbP, _ConstantsMeas.ConvPUnit);
            BizBinding.AddBindings(_watch.EDCNetTotal, f => f.Text, usbENet, null);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text3rd, usbENet, _ConstantsMeas.ConvEnergyUnitForSummary);
        }

        public ushort ModuleID { get; set; }

        /// <summary>
        /// CM1P, CMD1P and CMZ1P share this panel, so the type is taken from the data.
        /// </summary>
        public MeasModuleType ModuleType { get; private set; }

        public VoltageType ModuleVoltage => VoltageType.DC;

        public void Apply(StuffMeas data)
        {
            var target = data as StuffMeasCm1PDc;
            ModuleID = target?.ModuleID ?? ushort.MaxValue;
            ModuleType = target?.ModuleType ?? MeasModuleType.Invalid;

            string title = _ConstantsMeas.GetTitle(data);
            if (!string.IsNullOrWhiteSpace(title))
            {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }

            _watch.SetFormat(target);
            _watch.ApplyChanges(target);
        }
    }
}
