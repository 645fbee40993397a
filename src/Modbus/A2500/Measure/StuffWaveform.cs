/*
 * Carries one module's waveform capture: its identity and wiring, the measured type and phase
 * assignment for voltage and current, and four ItemWaveform sets, a first and a second for voltage
 * and for current. No ItemWaveform is created by default, so those four properties stay null until
 * assigned.
 */
namespace LanvoNix.Modbus.A2500.Measure
{
    public sealed class StuffWaveform : IStuff
    {
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get; set; }
        public string ModuleDescription { get; set; } = string.Empty;
        public VoltageType ModuleVoltage { get; set; }
        public ushort ModuleWiringValue { get; set; } = 0xFFFF;

        public MeasVoltageType VMeasuredType { get; set; }
        public PhaseType VPhaseA { get; set; }
        public PhaseType VPhaseB { get; set; }
        public PhaseType VPhaseC { get; set; }
        public MeasVoltageType IMeasuredType { get; set; }
        public PhaseType IPhaseA { get; set; }
        public PhaseType IPhaseB { get; set; }
        public PhaseType IPhaseC { get; set; }

        public ItemWaveform VFirst { get; set; }
        public ItemWaveform VSecond { get; set; }
        public ItemWaveform IFirst { get; set; }
        public ItemWaveform ISecond { get; set; }
    }
}
