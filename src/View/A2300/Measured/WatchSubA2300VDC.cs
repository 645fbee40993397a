/*
 * Extends Watchable over MeasuredDataVDC with nine settable XObject properties and no methods:
 * SubunitID plus one port property for each of channels 1 to 8.
 */
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Measured
{
    public class WatchSubA2300VDC : Watchable<MeasuredDataVDC>
    {
        public XObject SubunitID { get; set; }
        public XObject Channel_1_Port { get; set; }
        public XObject Channel_2_Port { get; set; }
        public XObject Channel_3_Port { get; set; }
        public XObject Channel_4_Port { get; set; }
        public XObject Channel_5_Port { get; set; }
        public XObject Channel_6_Port { get; set; }
        public XObject Channel_7_Port { get; set; }
        public XObject Channel_8_Port { get; set; }
    }
}
