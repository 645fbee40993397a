using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// Peak panel of the main unit on DC: MeasMcuDcSubview's DC and RMS voltage rows (L1 to L3
    /// and their average) and the ripples, as Max and Min groups.
    /// </summary>
    public class MeasMcuDcSubviewPeak : MeasSubviewPeakPlain
    {
        private readonly MeasMcuDcWatchPeak _watchPeak = new MeasMcuDcWatchPeak();

        public override MeasModuleType ModuleType => MeasModuleType.MCU;
        public override VoltageType ModuleVoltage => VoltageType.DC;

        public MeasMcuDcSubviewPeak()
        {
            var w = _watchPeak;
            var lines = new[] { "L1", "L2", "L3", "Average" };
            var max = AddGroup("Voltage DC Max", true, lines, "Voltage DC [V]", "Voltage RMS [V]", "Voltage Ripple");
            Bind(max[0], new[] { w.VDC1_Max, w.VDC2_Max, w.VDC3_Max, w.VDCAverage_Max }, new[] { w.VDC1_Max_TimeStamp, w.VDC2_Max_TimeStamp, w.VDC3_Max_TimeStamp, w.VDCAverage_Max_TimeStamp });
            Bind(max[1], new[] { w.VRms1_Max, w.VRms2_Max, w.VRms3_Max, w.VRmsAverage_Max }, new[] { w.VRms1_Max_TimeStamp, w.VRms2_Max_TimeStamp, w.VRms3_Max_TimeStamp, w.VRmsAverage_Max_TimeStamp });
            Bind(max[2], new[] { w.VRipple1_Max, w.VRipple2_Max, w.VRipple3_Max }, new[] { w.VRipple1_Max_TimeStamp, w.VRipple2_Max_TimeStamp, w.VRipple3_Max_TimeStamp });
            var min = AddGroup("Voltage DC Min", false, lines, "Voltage DC [V]", "Voltage RMS [V]", "Voltage Ripple");
            Bind(min[0], new[] { w.VDC1_Min, w.VDC2_Min, w.VDC3_Min, w.VDCAverage_Min }, new[] { w.VDC1_Min_TimeStamp, w.VDC2_Min_TimeStamp, w.VDC3_Min_TimeStamp, w.VDCAverage_Min_TimeStamp });
            Bind(min[1], new[] { w.VRms1_Min, w.VRms2_Min, w.VRms3_Min, w.VRmsAverage_Min }, new[] { w.VRms1_Min_TimeStamp, w.VRms2_Min_TimeStamp, w.VRms3_Min_TimeStamp, w.VRmsAverage_Min_TimeStamp });
            Bind(min[2], new[] { w.VRipple1_Min, w.VRipple2_Min, w.VRipple3_Min }, new[] { w.VRipple1_Min_TimeStamp, w.VRipple2_Min_TimeStamp, w.VRipple3_Min_TimeStamp });
        }

        protected override void ApplyValues(StuffMeasPeak data)
        {
            var item = data as StuffMeasMcuDcPeak;
            _watchPeak.SetFormat(item);
            _watchPeak.ApplyChanges(item);
        }
    }
}
