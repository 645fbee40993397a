namespace LanvoNix.Modbus.A2300.Config
{
    public class ControlDOChannel
    {
        /// <summary>
        /// The meter the row belongs to; not saved with the row.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string IPAddress { get; set; }
        public ushort ChannelID { get; set; }
        public DigitalOutputCommand Command { get; set; }
        public ClearType ResetPulse { get; set; }
        public ushort SubunitID { get; set; }
        public bool FlagCommand { get; set; }
        public bool FlagClear { get; set; }
    }
}
