using System.ComponentModel;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// The TEMP module's panel: the six sensors (validity, inside temperature, difference), the
    /// outside temperature and the digital input and output words.
    /// </summary>
    [ToolboxItem(false)]
    public partial class MeasTempSubview : MeasSubviewCollapsible, IMeasSubview, IMeasStuff
    {
        public MeasTempSubview()
        {
            InitializeComponent();
            InitializeBindings();
            InitializeCollapse(pMain, pSummary);
        }

        readonly MeasTempWatch _watch = new MeasTempWatch();

        void InitializeBindings()
        {
            ulTsen1.Bind(_watch.Tsen1Validity, _watch.Tsen1TempInside, _watch.Tsen1TempDiff);
            ulTsen2.Bind(_watch.Tsen2Validity, _watch.Tsen2TempInside, _watch.Tsen2TempDiff);
            ulTsen3.Bind(_watch.Tsen3Validity, _watch.Tsen3TempInside, _watch.Tsen3TempDiff);
            ulTsen4.Bind(_watch.Tsen4Validity, _watch.Tsen4TempInside, _watch.Tsen4TempDiff);
            ulTsen5.Bind(_watch.Tsen5Validity, _watch.Tsen5TempInside, _watch.Tsen5TempDiff);
            ulTsen6.Bind(_watch.Tsen6Validity, _watch.Tsen6TempInside, _watch.Tsen6TempDiff);

            ulTempOutside.Bind(_watch.TempOutside);
            BizBinding.AddBindings(_watch.TempUnit, f => f.Text, ulTempOutside, _ConstantsMeas.ConvTemp);
            ulNumberOfTsen.Bind(_watch.NumberOfTsen);

            ulDIState.Bind(_watch.DIState);
            ulDIOnHold.Bind(_watch.DIOnHold);
            ulDIOffHold.Bind(_watch.DIOffHold);
            ulDINumberOfPulse.Bind(_watch.DINumberOfPulse);
            ulDOState.Bind(_watch.DOState);
            ulDONumberOfPulse.Bind(_watch.DONumberOfPulse);

            BizBinding.AddBindings(_watch.TempOutside, f => f.Text, usbTempOutside, null);
            BizBinding.AddBindings<UserBoardAlter, TempUnit, string>(_watch.TempUnit, f => f.Text3rd, usbTempOutside, f => f.GetUnit());
        }

        public ushort ModuleID { get; set; }

        public MeasModuleType ModuleType => MeasModuleType.TEMP;

        /// <summary>
        /// TEMP gets this panel whatever the supply, so the supply is taken from the data.
        /// </summary>
        public VoltageType ModuleVoltage { get; set; }

        public void Apply(StuffMeas data)
        {
            var target = data as StuffMeasTemp;
            ModuleID = target?.ModuleID ?? ushort.MaxValue;
            ModuleVoltage = target?.ModuleVoltage ?? (VoltageType)ushort.MaxValue;

            string title = _ConstantsMeas.GetTitle(data);
            if (!string.IsNullOrWhiteSpace(title))
            {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }

            _watch.ApplyChanges(target);
        }
    }
}
