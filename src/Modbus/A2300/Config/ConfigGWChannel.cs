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

        /// <summary>
        /// Clears the channel (disabled, every setting 0) but keeps which channel of which module it is.
        /// </summary>
        public void Nullify()
        {
            DeviceID = 0;
            FuncCode = 0;
            Value = 0;
            RequestAddress = 0;
            Validity = EnableState.Disable;
        }
    }
}
