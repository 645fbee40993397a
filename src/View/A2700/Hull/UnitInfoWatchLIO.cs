/*
 * Groups the unit-information fields kept for a StuffLUnitInfoLIO record, each as an XObject:
 * subunit ID, operation state, module type, serial number, application and bootloader versions,
 * hardware revision and PCB version.
 */
using LanvoNix.Modbus.A2700.Hull.Info;

namespace LanvoNix.View.A2700.Hull
{
    public class UnitInfoWatchLIO : Watchable<StuffLUnitInfoLIO>
    {
        public XObject SubunitID { get; set; }
        public XObject OperationState { get; set; }
        public XObject ModuleType { get; set; }
        public XObject SerialNumber { get; set; }
        public XObject ApplicationVersion { get; set; }
        public XObject BootloaderVersion { get; set; }
        public XObject HardwareRevision { get; set; }
        public XObject PcbVersion { get; set; }
    }
}
