/*
 * Lists the values a Watchable<StuffUnitInfoLC> watch holds, one XObject per unit info field,
 * including matching state, power module flag and voltage, EEPROM map version and module type.
 */
namespace LanvoNix.View.A2700.Unit.Info
{
	using Modbus.A2700.Unit;

	public class UnitInfoWatchLC : Watchable<StuffUnitInfoLC>
	{
		public XObject SubunitID { get; set; }
		public XObject OperationState { get; set; }
		public XObject MatchingState { get; set; }
		public XObject SerialNumber { get; set; }
		public XObject PowerModuleStateFlag { get; set; }
		public XObject PowerModuleStateVoltage { get; set; }
		public XObject FirmwareVersion { get; set; }
		public XObject BootloaderVersion { get; set; }
		public XObject EepromMapVersion { get; set; }
		public XObject MainBoardHwRevisionNumber { get; set; }
		public XObject MainBoardPcbVersion { get; set; }
		public XObject ModuleType { get; set; }
	}
}
