namespace LanvoNix.Modbus.A2300.Config
{
    public class ConfigTEMP
    {
        /// <summary>
        /// The meter the row belongs to; not saved with the row.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string IPAddress { get; set; }
        public TempUnit TempUnit { get; set; }
        public EnableState InsideOverTempEvent { get; set; }
        public EnableState OutsideOverTempEvent { get; set; }
        public EnableState OverDiffTempEvent { get; set; }
        public short TemperatureThreshold { get; set; }
        public ushort TemperatureHysteresis { get; set; }
        public short DiffTemperatureThreshold { get; set; }
        public ushort DiffTemperatureHysteresis { get; set; }
        public ushort SubunitID { get; set; }
        /// <summary>
        /// Taken from the module's measured data, not a setting: hidden from the change list.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Measured.EnableType RemoteSetupEnable { get; set; }
    }
}
