namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Meter setup of a motor unit: rating current, motor type and FLC, voltage phase, CT, current
    /// direction, minimum measured currents and the start-to-run condition.
    /// VoltagePhaseSelection holds a PhaseType (single-phase motor) or a PhaseType3P (three-phase).
    /// </summary>
    public class StuffUnitMeasurementSetup : IStuffRating
    {
        public ushort SubunitID { get; set; }
        public ushort RatingCurrent { get; set; }
        public ushort MotorFlc { get; set; }
        public MotorType MotorType { get; set; }
        public object VoltagePhaseSelection { get; set; }
        public uint CtPrimary { get; set; }
        public ushort CtSecondary { get; set; }
        public CurrentDirection CurrentDirection { get; set; }
        public ushort FullLoadCurrent1st { get; set; }
        public ushort FullLoadCurrent2nd { get; set; }
        public ushort MinimumMeasuredCurrent { get; set; }
        public ushort MinimumMeasuredZctCurrent { get; set; }
        public ushort StartToRunConditionThreshold { get; set; }
        public ushort StartToRunConditionTime { get; set; }
    }
}
