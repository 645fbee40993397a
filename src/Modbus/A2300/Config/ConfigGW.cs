namespace LanvoNix.Modbus.A2300.Config
{
    public class ConfigGW
    {
        /// <summary>
        /// The meter the row belongs to; not saved with the row.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string IPAddress { get; set; }
        public GatewayBaudRate BaudRate { get; set; }
        public GatewayParity Parity { get; set; }
        public GatewayDataBits DataBits { get; set; }
        public GatewayStopBits StopBits { get; set; }
        public ushort Delay { get; set; }
        public ushort RespTimeout { get; set; }
        public ushort SubunitID { get; set; }
    }
}
