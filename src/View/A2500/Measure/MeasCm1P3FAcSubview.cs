using System.ComponentModel;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// The CMS 1P3F module's panel: the readings of its three one-phase feeders side by side, and
    /// the module's totals and temperature.
    /// </summary>
    [ToolboxItem(false)]
    public partial class MeasCm1P3FAcSubview : MeasSubviewCollapsible, IMeasSubview, IMeasStuff
    {
        public MeasCm1P3FAcSubview()
        {
            InitializeComponent();
            InitializeBindings();
            InitializeCollapse(pMain, pSummary);
        }

        readonly MeasCm1P3FAcWatch _watch = new MeasCm1P3FAcWatch();

        void InitializeBindings()
        {
            // Current
            ulI.Bind(_watch.I1, _watch.I2, _watch.I3);
            ulIFund.Bind(_watch.IFund1, _watch.IFund2, _watch.IFund3);
            ulIThd.Bind(_watch.IThd1, _watch.IThd2, _watch.IThd3);
            ulITdd.Bind(_watch.ITdd1, _watch.ITdd2, _watch.ITdd3);
            ulCrest.Bind(_watch.CrestFactor1, _watch.CrestFactor2, _watch.CrestFactor3);
            ulK.Bind(_watch.KFactor1, _watch.KFactor2, _watch.KFactor3);
            ulIAngle.Bind(_watch.IAngle1, _watch.IAngle2, _watch.IAngle3);
            ulIPhasorX.Bind(_watch.IPhasorX1, _watch.IPhasorX2, _watch.IPhasorX3);
            ulIPhasorY.Bind(_watch.IPhasorY1, _watch.IPhasorY2, _watch.IPhasorY3);

            // Power
            ulP.Bind(_watch.P1, _watch.P2, _watch.P3);
            ulQ.Bind(_watch.Q1, _watch.Q2, _watch.Q3);
            ulS.Bind(_watch.S1, _watch.S2, _watch.S3);
            ulPf.Bind(_watch.Pf1, _watch.Pf2, _watch.Pf3);
            ulDPf.Bind(_watch.DPf1, _watch.DPf2, _watch.DPf3);
            ulPfState.Bind(_watch.PfStatus1, _watch.PfStatus2, _watch.PfStatus3);
            ulMccb.Bind(_watch.MccbState1, _watch.MccbState2, _watch.MccbState3);

            // Demand
            ulIDemand.Bind(_watch.IDemand1, _watch.IDemand2, _watch.IDemand3);
            ulPDemand.Bind(_watch.PDemand1, _watch.PDemand2, _watch.PDemand3);

            // Energy
            ulPERec.Bind(_watch.PERec1, _watch.PERec2, _watch.PERec3);
            ulPEDel.Bind(_watch.PEDel1, _watch.PEDel2, _watch.PEDel3);
            ulPESum.Bind(_watch.PESum1, _watch.PESum2, _watch.PESum3);
            ulPENet.Bind(_watch.PENet1, _watch.PENet2, _watch.PENet3);
            ulQEQ1.Bind(_watch.QE11, _watch.QE12, _watch.QE13);
            ulQEQ2.Bind(_watch.QE21, _watch.QE22, _watch.QE23);
            ulQEQ3.Bind(_watch.QE31, _watch.QE32, _watch.QE33);
            ulQEQ4.Bind(_watch.QE41, _watch.QE42, _watch.QE43);
            ulQERec.Bind(_watch.QERec1, _watch.QERec2, _watch.QERec3);
            ulQEDel.Bind(_watch.QEDel1, _watch.QEDel2, _watch.QEDel3);
            ulQESum.Bind(_watch.QESum1, _watch.QESum2, _watch.QESum3);
            ulQENet.Bind(_watch.QENet1, _watch.QENet2, _watch.QENet3);
            ulSE.Bind(_watch.SE1, _watch.SE2, _watch.SE3);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulPERec, _ConstantsMeas.ConvPERec);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulPEDel, _ConstantsMeas.ConvPEDel);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulPESum, _ConstantsMeas.ConvPESum);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulPENet, _ConstantsMeas.ConvPENet);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulQEQ1, _ConstantsMeas.ConvQEQ1);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulQEQ2, _ConstantsMeas.ConvQEQ2);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulQEQ3, _ConstantsMeas.ConvQEQ3);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulQEQ4, _ConstantsMeas.ConvQEQ4);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulSE, _ConstantsMeas.ConvSE);

            // Leakage Current
            ulZ.Bind(_watch.Z1, _watch.Z2, _watch.Z3);
            ulZFund.Bind(_watch.ZFund1, _watch.ZFund2, _watch.ZFund3);
            ulZPeakWave.Bind(_watch.ZPeakWave1, _watch.ZPeakWave2, _watch.ZPeakWave3);
            ulZPeakCycle.Bind(_watch.ZPeakCycle1, _watch.ZPeakCycle2, _watch.ZPeakCycle3);
            ulZFundPeakCycle.Bind(_watch.ZFundPeakCycle1, _watch.ZFundPeakCycle2, _watch.ZFundPeakCycle3);
            ulZAngle.Bind(_watch.ZAngle1, _watch.ZAngle2, _watch.ZAngle3);
            ulZPhasorX.Bind(_watch.ZPhasorX1, _watch.ZPhasorX2, _watch.ZPhasorX3);
            ulZPhasorY.Bind(_watch.ZPhasorY1, _watch.ZPhasorY2, _watch.ZPhasorY3);

            // Module
            ulIAverage.Bind(_watch.IAverage);
            ulPTotal.Bind(_watch.PTotal);
            ulPfTotal.Bind(_watch.PfTotal);
            ulPENetTotal.Bind(_watch.PENetTotal);
            ulTemperature.Bind(_watch.Temperature);
            BizBinding.AddBindings(_watch.TempUnit, f => f.Text, ulTemperature, _ConstantsMeas.ConvTemp);
            ulZctValidity.Bind(_watch.ZctValidity);

            // Summary
            BizBinding.AddBindings(_watch.IAverage, f => f.Text, usbI, _ConstantsMeas.ConvIValue);
            BizBinding.AddBindings(_watch.IAverage, f => f.Text3rd, usbI, _ConstantsMeas.ConvIUnit);
            BizBinding.AddBindings(_watch.PTotal, f => f.Text, usbP, _ConstantsMeas.ConvPValue);
            BizBinding.AddBindings(_watch.PTotal, f => f.Text3rd, usbP, _ConstantsMeas.ConvPUnit);
            BizBinding.AddBindings(_watch.PENetTotal, f => f.Text, usbPENet, null);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text3rd, usbPENet, _ConstantsMeas.ConvEnergyUnitForSummary);
        }

        public ushort ModuleID { get; set; }

        public MeasModuleType ModuleType => MeasModuleType.CMS1P3F_OnePhase;

        public Modbus.A2500.VoltageType ModuleVoltage => Modbus.A2500.VoltageType.AC;

        public void Apply(StuffMeas data)
        {
            var target = data as StuffMeasCm1P3FAc;
            ModuleID = target?.ModuleID ?? ushort.MaxValue;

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
