/*
 * Holds four demand-control flags, all false after construction, and combines them into one
 * CommandDemandControlType through Value.
 */
using LanvoNix.Modbus.A2700;

namespace LanvoNix.View.A2700.Main.Ctrl
{
	public class MainDemandCtrlStuff
	{
		public MainDemandCtrlStuff()
		{
			CurrentSubdemandSync = false;
			CurrentDemandReset = false;
			PowerSubdemandSync = false;
			PowerDemandReset = false;
		}

		public bool CurrentSubdemandSync { get; set; }
		public bool CurrentDemandReset { get; set; }
		public bool PowerSubdemandSync { get; set; }
		public bool PowerDemandReset { get; set; }

		public CommandDemandControlType Value
		{
			get
			{
				// Starts from None and ORs in one flag per true property; with only the two reset
				// properties true, the result is CurrentDemandReset | PowerDemandReset.
				var value = CommandDemandControlType.None;
				if (CurrentSubdemandSync) value |= CommandDemandControlType.CurrentSubdemandSync;
				if (CurrentDemandReset) value |= CommandDemandControlType.CurrentDemandReset;
				if (PowerSubdemandSync) value |= CommandDemandControlType.PowerSubdemandSync;
				if (PowerDemandReset) value |= CommandDemandControlType.PowerDemandReset;
				
				return value;
			}
		}
	}
}
