namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit measurement setup; its registers are described at BizA2300MeasurementConfig.
    /// </summary>
    public class StuffA2300MeasurementConfig
    {
        public WiringMode WiringMode { get; set; }
        public float NominalVoltage { get; set; }
        public ushort NominalFrequency { get; set; }
        public ushort CollectionPerSecond { get; set; }
        public ZctMeasurementMethod ZctMeasurement { get; set; }
    }
}
