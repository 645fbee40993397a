using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public class WatchUnitEnergySetup : Watchable<StuffUnitEnergySetup>
    {
        public XObject SubunitID { get; set; }
        public XObject WhReceived { get; set; }
        public XObject WhDelivered { get; set; }
        public XObject VARhReceived { get; set; }
        public XObject VARhDelivered { get; set; }
        public XObject VAh { get; set; }
    }
}
