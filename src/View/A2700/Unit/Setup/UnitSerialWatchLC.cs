using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public class UnitSerialWatchLC : Watchable<StuffUnitSerialNumberSetupLC>
    {
        public XObject SubunitID { get; set; }
        public XObject ProductCode { get; set; }
        public XObject SerialNumber { get; set; }
        public XObject PcbVersion { get; set; }
    }
}
