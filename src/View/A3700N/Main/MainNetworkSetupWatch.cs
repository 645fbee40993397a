/*
 * Holds one XObject per network and serial setting of the StuffMainNetworkSetup data as a
 * WatchableSmart view. Only the MAC address entry gets its own flags, and the other fourteen keep
 * whatever defaults they have.
 */
using LanvoNix.Modbus.A3700N.Main;


namespace LanvoNix.View.A3700N.Main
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
        public XObject RstpMode { get; set; }
        public XObject StormBlockMode { get; set; }
        public XObject DhcpMode { get; set; }
        public XObject MapEthMain { get; set; }
        public XObject MapEthSub { get; set; }
        public XObject MapSerial { get; set; }

        public MainNetworkSetupWatch()
        {
            // The base constructor runs before this body and nothing in this class assigns
            // MacAddress, so it must already be non-null here or this line throws
            // NullReferenceException.
            MacAddress.DisplayOnly = true;
            MacAddress.ShowComparison = false;
        }

    }
}
