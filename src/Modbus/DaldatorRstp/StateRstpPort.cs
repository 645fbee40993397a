namespace LanvoNix.Modbus.DaldatorRstp
{
    /// <summary>
    /// RSTP state of one ring port and of the partner seen on it. An all-zero partner IP with a
    /// nonzero role means an unmanaged switch sits on the port.
    /// </summary>
    public class StateRstpPort
    {
        public PortRole Role { get; set; }
        public PortState State { get; set; }
        public PartnerType Partner { get; set; }
        public PartnerValidityState Validity { get; set; }
        public BridgeDetectionState BridgeDetection { get; set; }
        /// <summary>
        /// Port number of the partner (the switch port when the partner is a switch).
        /// </summary>
        public ushort Port { get; set; }
        public byte[] IPAddress { get; set; }
        public byte[] MacAddress { get; set; }

        public StateRstpPort()
        {
            IPAddress = new byte[4];
            MacAddress = new byte[6];
        }
    }
}
