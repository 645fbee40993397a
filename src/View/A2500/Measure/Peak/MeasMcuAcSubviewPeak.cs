using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// Peak panel of the main unit on AC for the wirings other than 1P2W: MeasMcuAcSubviewPeak1P2W's
    /// voltage and frequency groups with phases A, B and C.
    /// </summary>
    public class MeasMcuAcSubviewPeak : MeasSubviewPeakPlain, IMeasWiring
    {
        private readonly MeasMcuAcWatchPeak _watchPeak = new MeasMcuAcWatchPeak();

        public override MeasModuleType ModuleType => MeasModuleType.MCU;
        public override VoltageType ModuleVoltage => VoltageType.AC;
        public ushort WiringValue { get; set; }
        ushort IMeasWiring.ModuleWiringValue { get => WiringValue; set => WiringValue = value; }

        public MeasMcuAcSubviewPeak()
        {
            var w = _watchPeak;
            var abc = new[] { "A", "B", "C" };
            var max = AddGroup("Voltage Phase Max", true, abc, "Voltage [V]", "Fund. Voltage [V]", "Voltage THD [%]");
            Bind(max[0], new[] { w.VLNA_Max, w.VLNB_Max, w.VLNC_Max }, new[] { w.VLNA_Max_TimeStamp, w.VLNB_Max_TimeStamp, w.VLNC_Max_TimeStamp });
            Bind(max[1], new[] { w.VFundLNA_Max, w.VFundLNB_Max, w.VFundLNC_Max }, new[] { w.VFundLNA_Max_TimeStamp, w.VFundLNB_Max_TimeStamp, w.VFundLNC_Max_TimeStamp });
            Bind(max[2], new[] { w.VThdLNA_Max, w.VThdLNB_Max, w.VThdLNC_Max }, new[] { w.VThdLNA_Max_TimeStamp, w.VThdLNB_Max_TimeStamp, w.VThdLNC_Max_TimeStamp });
            var min = AddGroup("Voltage Phase Min", false, abc, "Voltage [V]", "Fund. Voltage [V]");
            Bind(min[0], new[] { w.VLNA_Min, w.VLNB_Min, w.VLNC_Min }, new[] { w.VLNA_Min_TimeStamp, w.VLNB_Min_TimeStamp, w.VLNC_Min_TimeStamp });
            Bind(min[1], new[] { w.VFundLNA_Min, w.VFundLNB_Min, w.VFundLNC_Min }, new[] { w.VFundLNA_Min_TimeStamp, w.VFundLNB_Min_TimeStamp, w.VFundLNC_Min_TimeStamp });
            Bind(AddGroup("Frequency Max", true, new[] { "" }, "Frequency [Hz]")[0], new[] { w.Frequency_Max }, new[] { w.Frequency_Max_TimeStamp });
            Bind(AddGroup("Frequency Min", false, new[] { "" }, "Frequency [Hz]")[0], new[] { w.Frequency_Min }, new[] { w.Frequency_Min_TimeStamp });
        }

        protected override void ApplyValues(StuffMeasPeak data)
        {
            var item = data as StuffMeasMcuAcPeak;
            _watchPeak.SetFormat(item);
            _watchPeak.ApplyChanges(item);
        }
    }
}
