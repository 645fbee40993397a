namespace LanvoNix.Modbus.A2300.Config
{
    public class ConfigGWChannel
    {
        /// <summary>
        /// The meter the row belongs to; not saved with the row.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string IPAddress { get; set; }
        public ushort ChannelID { get; set; }
        public byte DeviceID { get; set; }
        public GatewayFuncCode FuncCode { get; set; }
        public byte Value { get; set; }
        public ushort SubunitID { get; set; }
        public uint RequestAddress { get; set; }
        public EnableState Validity { get; set; }
    }
}
