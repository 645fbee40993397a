/*
 * Holds the network and serial-line settings of a StuffMainNetworkSetup as XObject properties
 * through WatchableSmart. The constructor then sets the MAC address entry to display-only, with
 * comparison off.
 */
using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.View.A3700N;

namespace LanvoNix.View.A3500E.Main
{
    public class MainNetworkSetupWatch : WatchableSmart<StuffMainNetworkSetup>
    {
        public XObject MacAddress { get; set; }
        public XObject IPAddress { get; set; }
        public XObject SubnetMask { get; set; }
        public XObject Gateway { get; set; }
        public XObject DeviceAddr { get; set; }
        public XObject BaudRate { get; set; }
        public XObject Parity { get; set; }
        public XObject StopBits { get; set; }
        public XObject ModbusTimeout { get; set; }

        /// <summary>
        /// The mode and mapping settings come after the address and serial-line settings.
        /// </summary>
        public XObject RstpMode { get; set; }
        public XObject StormBlockMode { get; set; }
        public XObject DhcpMode { get; set; }
        public XObject MapEthMain { get; set; }
        public XObject MapEthSub { get; set; }
        public XObject MapSerial { get; set; }

        public MainNetworkSetupWatch()
        {
            // This runs after the base constructor, so MacAddress must already hold an object
            // here.
            this.MacAddress.DisplayOnly = true;
            this.MacAddress.ShowComparison = false;
        }
    }
}
