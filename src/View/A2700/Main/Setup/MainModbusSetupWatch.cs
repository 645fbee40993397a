/*
 * Holds ten XObject properties for a StuffMainClientModbusSetup watch. They form two parallel
 * groups of five, suffixed 1ry and 2ry, with identical field names.
 */
namespace LanvoNix.View.A2700.Main.Setup
{
	using LanvoNix.Modbus;
	using LanvoNix.Modbus.A2700.Main;
	using LanvoNix.View.Borderless;

	public class MainModbusSetupWatch
		: Watchable<StuffMainClientModbusSetup>
	{
		public XObject IPAddress_1ry { get; set; }
		public XObject Enable_1ry { get; set; }
		public XObject ServerPort_1ry { get; set; }
		public XObject DataAddr_1ry { get; set; }
		public XObject ControlAddr_1ry { get; set; }
		public XObject IPAddress_2ry { get; set; }
		public XObject Enable_2ry { get; set; }
		public XObject ServerPort_2ry { get; set; }
		public XObject DataAddr_2ry { get; set; }
		public XObject ControlAddr_2ry { get; set; }
	}
}
