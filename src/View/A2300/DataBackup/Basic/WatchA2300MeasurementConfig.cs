using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300MeasurementConfig : Watchable<StuffA2300MeasurementConfig>
    {
        public XObject WiringMode { get; set; }
        public XObject NominalVoltage { get; set; }
        public XObject NominalFrequency { get; set; }
        public XObject CollectionPerSecond { get; set; }
        public XObject ZctMeasurement { get; set; }
    }
}
