using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// Peak panel of a TEMP module: the outside and six sensor temperatures as Max and Min groups,
    /// the unit at the head of the value column.
    /// </summary>
    public class MeasTempSubviewPeak : MeasSubviewPeakPlain
    {
        private readonly MeasTempWatchPeak _watchPeak = new MeasTempWatchPeak();

        public override MeasModuleType ModuleType => MeasModuleType.TEMP;
        public override VoltageType ModuleVoltage => _voltage;
        private VoltageType _voltage;

        public MeasTempSubviewPeak()
        {
            var w = _watchPeak;
            var rows = new[] { "Outside", "Sensor 1", "Sensor 2", "Sensor 3", "Sensor 4", "Sensor 5", "Sensor 6" };
            var max = AddGroup("Temperature Max", true, new[] { "" }, rows);
            var maxValues = new[] { w.TempOutside_Max, w.Tsen1TempInside_Max, w.Tsen2TempInside_Max, w.Tsen3TempInside_Max, w.Tsen4TempInside_Max, w.Tsen5TempInside_Max, w.Tsen6TempInside_Max };
            var maxStamps = new[] { w.TempOutside_Max_TimeStamp, w.Tsen1TempInside_Max_TimeStamp, w.Tsen2TempInside_Max_TimeStamp, w.Tsen3TempInside_Max_TimeStamp, w.Tsen4TempInside_Max_TimeStamp, w.Tsen5TempInside_Max_TimeStamp, w.Tsen6TempInside_Max_TimeStamp };
            var min = AddGroup("Temperature Min", false, new[] { "" }, rows);
            var minValues = new[] { w.TempOutside_Min, w.Tsen1TempInside_Min, w.Tsen2TempInside_Min, w.Tsen3TempInside_Min, w.Tsen4TempInside_Min, w.Tsen5TempInside_Min, w.Tsen6TempInside_Min };
            var minStamps = new[] { w.TempOutside_Min_TimeStamp, w.Tsen1TempInside_Min_TimeStamp, w.Tsen2TempInside_Min_TimeStamp, w.Tsen3TempInside_Min_TimeStamp, w.Tsen4TempInside_Min_TimeStamp, w.Tsen5TempInside_Min_TimeStamp, w.Tsen6TempInside_Min_TimeStamp };
            for (int i = 0; i < rows.Length; i++)
            {
                Bind(max[i], new[] { maxValues[i] }, new[] { maxStamps[i] });
                Bind(min[i], new[] { minValues[i] }, new[] { minStamps[i] });
            }
            // The unit heads the value column of both groups.
            foreach (var head in new[] { max[0].Parent.Controls[0], min[0].Parent.Controls[0] })
                BizBinding.AddBindings<UserLabelQuintuple, TempUnit, string>(w.TempUnit, f => f.Text1, (UserLabelQuintuple)head, f => "[" + f.GetUnit() + "]");
        }

        protected override void ApplyValues(StuffMeasPeak data)
        {
            _voltage = data.ModuleVoltage;
            _watchPeak.ApplyChanges(data as StuffMeasTempPeak);
        }
    }
}
