namespace LanvoNix.Modbus.A2300.Config
{
    public class ControlDCM
    {
        /// <summary>
        /// The meter the row belongs to; not saved with the row.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string IPAddress { get; set; }
        public ClearType ResetPulse { get; set; }
        public DigitalOutputCommand Command { get; set; }
        public ushort SubunitID { get; set; }
        public ClearType MaxMinData { get; set; }
        public ClearType MaxMinCounter { get; set; }
        public bool FlagDOCommand { get; set; }
        public bool FlagDOCounter { get; set; }
        public bool FlagMaxMinData { get; set; }
        public bool FlagMaxMinCounter { get; set; }
    }
}
