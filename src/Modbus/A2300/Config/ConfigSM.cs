namespace LanvoNix.Modbus.A2300.Config
{
    public class ConfigSM
    {
        /// <summary>
        /// The meter the row belongs to; not saved with the row.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string IPAddress { get; set; }
        public ushort SmokeDensityThreshold { get; set; }
        public ushort AnalogInput1Threshold { get; set; }
        public ushort AnalogInput2Threshold { get; set; }
        public ushort AnalogInput3Threshold { get; set; }
        public ushort AnalogInput4Threshold { get; set; }
        public ushort AnalogInput5Threshold { get; set; }
        public ushort SubunitID { get; set; }
    }
}
