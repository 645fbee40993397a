// [A2500] [3][5-1] 페이저 데이터
using LanvoNix.Main.Meas;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// A data-only holder for one module's identity and fundamental phasors. It has no decoding or
    /// angle logic; the voltage pairs share the names of StuffMeasMcuAc's phasor properties.
    /// </summary>
    public sealed class StuffPhasor
    {
        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get; set; }
        public VoltageType ModuleVoltage { get; set; }
        public PhaseType IPhaseA { get; set; }
        public PhaseType IPhaseB { get; set; }
        public PhaseType IPhaseC { get; set; }
        /// <summary>
        /// Starts as an empty string, so it is never null unless a caller sets it to null.
        /// </summary>
        public string ModuleDescription { get; set; } = string.Empty;
        public MeasDisplayOption ModuleOption { get; set; } = MeasDisplayOption.None;
        /// <summary>
        /// Starts at 65535 rather than the default 0 until a caller assigns a wiring value.
        /// </summary>
        public ushort ModuleWiringValue { get; set; } = 65535;

        public float VFundPhasorLNAX { get; set; }
        public float VFundPhasorLNAY { get; set; }
        public float VFundPhasorLNBX { get; set; }
        public float VFundPhasorLNBY { get; set; }
        public float VFundPhasorLNCX { get; set; }
        public float VFundPhasorLNCY { get; set; }

        public float VFundPhasorLLABX { get; set; }
        public float VFundPhasorLLABY { get; set; }
        public float VFundPhasorLLBCX { get; set; }
        public float VFundPhasorLLBCY { get; set; }
        public float VFundPhasorLLCAX { get; set; }
        public float VFundPhasorLLCAY { get; set; }

        /// <summary>
        /// Current and Z phasors follow the same per-phase X then Y layout as the voltage sets, for
        /// phases A, B and C.
        /// </summary>
        public float IFundPhasorAX { get; set; }
        public float IFundPhasorAY { get; set; }
        public float IFundPhasorBX { get; set; }
        public float IFundPhasorBY { get; set; }
        public float IFundPhasorCX { get; set; }
        public float IFundPhasorCY { get; set; }

        public float ZFundPhasorAX { get; set; }
        public float ZFundPhasorAY { get; set; }
        public float ZFundPhasorBX { get; set; }
        public float ZFundPhasorBY { get; set; }
        public float ZFundPhasorCX { get; set; }
        public float ZFundPhasorCY { get; set; }
    }
}
