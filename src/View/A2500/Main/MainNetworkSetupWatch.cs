/*
 * Wraps the main unit's network and serial settings in a watchable type tied to
 * StuffMainNetworkSetup, with one XObject per setting, and marks the MAC address as display-only
 * with no comparison shown.
 */
using System.Xml.Serialization;

namespace LanvoNix.View.A2500.Main
{
    public class MainNetworkSetupWatch : WatchableSmart<LanvoNix.Modbus.A2500.Main.StuffMainNetworkSetup>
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
        public XObject MapEthMain { get; set; }
        public XObject MapEthSub { get; set; }
        public XObject MapSerial { get; set; }

        public MainNetworkSetupWatch()
        {
            // MacAddress must already be non-null when this constructor body runs, or these
            // assignments throw.
            MacAddress.DisplayOnly = true;
            MacAddress.ShowComparison = false;
        }
    }
}
