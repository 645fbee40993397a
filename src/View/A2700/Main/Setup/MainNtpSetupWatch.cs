/*
 * Four XObject slots over a StuffMainNtpSetup; MainNtpSetupView binds each to an input control and
 * a label.
 */
namespace LanvoNix.View.A2700.Main.Setup
{
	using LanvoNix.Modbus;
	using LanvoNix.Modbus.A2700.Main;
	using LanvoNix.View.Borderless;

	public class MainNtpSetupWatch
		: Watchable<StuffMainNtpSetup>
	{
		public XObject NtpServer { get; set; }
		public XObject NtpSyncMode { get; set; }
		public XObject NtpSyncPeriod { get; set; }
		public XObject NtpSyncMaxDrift { get; set; }
	}
}
