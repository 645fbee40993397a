namespace LanvoNix.Modbus.A2300.Config
{
    public class ConfigVDCChannel
    {
        /// <summary>
        /// The meter the row belongs to; not saved with the row.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string IPAddress { get; set; }
        public ushort ChannelID { get; set; }
        public AbsoluteValueType UseAbsoluteValue { get; set; }
        public ushort EvaluationInterval { get; set; }
        public float Threshold { get; set; }
        public float Hysteresis { get; set; }
        public float MinMeasuredRatio { get; set; }
        public EventEdgeType EventEdge { get; set; }
        public ushort SubunitID { get; set; }
    }
}
