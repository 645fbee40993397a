namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit Ethernet setup; its registers are described at BizA2300NetworkConfig.
    /// </summary>
    public class StuffA2300NetworkConfig
    {
        public EnableState DhcpEnable { get; set; }
        public byte[] IPAddress { get; set; }
        public byte[] SubnetMask { get; set; }
        public byte[] GatewayAddress { get; set; }

        /// <summary>
        /// Six bytes; GetNetworkConfig reads them from 0x12 (3 registers). Not part of the block,
        /// so not written back.
        /// </summary>
        public byte[] EthernetMacAddress { get; set; }
    }
}
