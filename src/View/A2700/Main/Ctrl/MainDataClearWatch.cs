/*
 * Holds one bindable XObject per clear option, each bound to a check box in MainDataClearView.
 */
namespace LanvoNix.View.A2700.Main.Ctrl
{
	public class MainDataClearWatch : Watchable<MainDataClearStuff>
	{
		public XObject ClearMaxMin { get; set; }
		public XObject ClearFaultAlarmCounter { get; set; }
		public XObject ClearEvent { get; set; }
		public XObject ClearEnergy { get; set; }
	}
}
