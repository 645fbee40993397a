namespace LanvoNix.Modbus.A2300.Config
{
    public class ConfigIDCChannel
    {
        /// <summary>
        /// The meter the row belongs to; not saved with the row.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string IPAddress { get; set; }
        public float ConversionHigh { get; set; }
        public float Threshold { get; set; }
        public float Hysteresis { get; set; }
        public float MinMeasuredRatio { get; set; }
        public EventEdgeType EventEdge { get; set; }
        public ushort ChannelID { get; set; }
        public AbsoluteValueType UseAbsoluteValue { get; set; }
        public CurrentRangeType CurrentRange { get; set; }
        public ushort EvaluationInterval { get; set; }
        public float ConversionLow { get; set; }
        public ushort SubunitID { get; set; }
    }
}
