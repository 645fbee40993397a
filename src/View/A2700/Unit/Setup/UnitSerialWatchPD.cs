using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public class UnitSerialWatchPD : Watchable<StuffUnitSerialNumberSetupPD>
    {
        public XObject SubunitID { get; set; }
        public XObject ProductCodeP { get; set; }
        public XObject SerialNumberP { get; set; }
        public XObject PcbVersionP { get; set; }
        public XObject ProductCodePD { get; set; }
        public XObject SerialNumberPD { get; set; }
        public XObject PcbVersionPD { get; set; }
    }
}
