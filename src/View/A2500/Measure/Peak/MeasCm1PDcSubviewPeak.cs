using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// Peak panel of a single-phase CM module (CM1P, CMD1P, CMZ1P) on DC: the values of
    /// StuffMeasCm1PDcPeak as Max and Min groups.
    /// </summary>
    public class MeasCm1PDcSubviewPeak : MeasSubviewPeakPlain
    {
        private readonly MeasCm1PDcWatchPeak _watchPeak = new MeasCm1PDcWatchPeak();
        private MeasModuleType _type;

        public override MeasModuleType ModuleType => _type;
        public override VoltageType ModuleVoltage => VoltageType.DC;

        public MeasCm1PDcSubviewPeak()
        {
            var w = _watchPeak;
            var rows = new[] { "Current DC [A]", "Current RMS [A]", "Power DC [W]", "Real Power [W]", "Current Ripple" };
            var max = AddGroup("Current Max", true, new[] { "" }, rows);
            var min = AddGroup("Current Min", false, new[] { "" }, rows);
            var maxValues = new[] { w.IDC1_Max, w.IRms1_Max, w.PDC1_Max, w.PReal1_Max, w.IRipple1_Max };
            var maxStamps = new[] { w.IDC1_Max_TimeStamp, w.IRms1_Max_TimeStamp, w.PDC1_Max_TimeStamp, w.PReal1_Max_TimeStamp, w.IRipple1_Max_TimeStamp };
            var minValues = new[] { w.IDC1_Min, w.IRms1_Min, w.PDC1_Min, w.PReal1_Min, w.IRipple1_Min };
            var minStamps = new[] { w.IDC1_Min_TimeStamp, w.IRms1_Min_TimeStamp, w.PDC1_Min_TimeStamp, w.PReal1_Min_TimeStamp, w.IRipple1_Min_TimeStamp };
            for (int i = 0; i < rows.Length; i++)
            {
                Bind(max[i], new[] { maxValues[i] }, new[] { maxStamps[i] });
                Bind(min[i], new[] { minValues[i] }, new[] { minStamps[i] });
            }
        }

        protected override void ApplyValues(StuffMeasPeak data)
        {
            _type = data.ModuleType;
            var item = data as StuffMeasCm1PDcPeak;
            _watchPeak.SetFormat(item);
            _watchPeak.ApplyChanges(item);
        }
    }
}
