using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300NetworkConfig : Watchable<StuffA2300NetworkConfig>
    {
        public XObject DhcpEnable { get; set; }
        public XObject IPAddress { get; set; }
        public XObject SubnetMask { get; set; }
        public XObject GatewayAddress { get; set; }

        /// <summary>
        /// The Ethernet rows are compared through the parse providers, which name a row by its
        /// alias and order it by its display index.
        /// </summary>
        public WatchA2300NetworkConfig()
        {
            DhcpEnable.Alias = "DhcpEnable"; DhcpEnable.DisplayIndex = 1;
            IPAddress.Alias = "IPAddress"; IPAddress.DisplayIndex = 2;
            SubnetMask.Alias = "SubnetMask"; SubnetMask.DisplayIndex = 3;
            GatewayAddress.Alias = "GatewayAddress"; GatewayAddress.DisplayIndex = 4;
        }
    }
}
