using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public class UnitTypeWatchDCH : Watchable<StuffUnitTypeSetupDCH>
    {
        public XObject SubunitID { get; set; }
        public XObject ModuleType { get; set; }
    }
}
