using System;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// The header of one measured-data reading: which aggregation it is, its index, the time span it
    /// covers, the unit's wiring and the measurement type of every module.
    /// </summary>
    public sealed class StuffMeasInfo
    {
        public AggregationType Aggregation { get; set; }
        public ushort FetchedIndex { get; set; }
        public ushort RemainingCount { get; set; }
        public MeasMcuType McuType { get; set; }
        public DateTime StartUtc { get; set; }
        public DateTime EndUtc { get; set; }
        /// <summary>
        /// A WiringModeAc or a WiringModeDc, by the unit's voltage type.
        /// </summary>
        public object ModuleWiring { get; set; }
        /// <summary>
        /// The MeasModuleType value of each module; the position is the module ID.
        /// </summary>
        public ushort[] ModuleTypes { get; set; }
    }
}
