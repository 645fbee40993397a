/*
 * Lists the values a Watchable<StuffUnitInfoINV> watch holds, one XObject per unit info field,
 * from subunit ID through main board PCB version.
 */
namespace LanvoNix.View.A2700.Unit.Info
{
	using Modbus.A2700.Unit;

	public class UnitInfoWatchINV : Watchable<StuffUnitInfoINV>
	{
		public XObject SubunitID { get; set; }
		public XObject OperationState { get; set; }
		public XObject SerialNumber { get; set; }
		public XObject ModuleType { get; set; }
		public XObject FirmwareVersion { get; set; }
		public XObject BootloaderVersion { get; set; }
		public XObject MainBoardHwRevisionNumber { get; set; }
		public XObject MainBoardPcbVersion { get; set; }
	}
}
