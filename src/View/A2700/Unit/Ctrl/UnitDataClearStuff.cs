/*
 * Holds one subunit's choices of which stored motor data to clear and folds the six boolean
 * choices into a single CommandMotorClearType flag value. Every choice starts as false.
 */
namespace LanvoNix.View.A2700.Unit.Ctrl
{
	using Modbus.A2700;

	public class UnitDataClearStuff : IStuff
	{
		public ushort SubunitID { get; set; }
		public bool ClearMaxMin { get; set; }
		public bool ClearMotorHistory { get; set; }
		public bool ClearFaultAlarmCounter { get; set; }
		public bool ClearThermalLevel { get; set; }
		public bool ClearEvent { get; set; }
		public bool ClearEnergy { get; set; }

		public CommandMotorClearType CommandMotorClear
		{
			get
			{
				// Starts from None and ORs in one flag per true option. For example, ClearMaxMin
				// and ClearEnergy both true give MaxMinClear | EnergyClear, and all options false
				// return None.
				CommandMotorClearType retVal = CommandMotorClearType.None;
				if (this.ClearMaxMin) retVal |= CommandMotorClearType.MaxMinClear;
				if (this.ClearMotorHistory) retVal |= CommandMotorClearType.MotorHistoryClear;
				if (this.ClearFaultAlarmCounter) retVal |= CommandMotorClearType.AlarmFaultCounterClear;
				if (this.ClearThermalLevel) retVal |= CommandMotorClearType.ThermalLevelClear;
				if (this.ClearEvent) retVal |= CommandMotorClearType.EventClear;
				if (this.ClearEnergy) retVal |= CommandMotorClearType.EnergyClear;
				return retVal;
			}
		}

		public UnitDataClearStuff()
		{
			this.ClearMaxMin = false;
			this.ClearMotorHistory = false;
			this.ClearFaultAlarmCounter = false;
			this.ClearThermalLevel = false;
			this.ClearEvent = false;
			this.ClearEnergy = false;
		}
	}
}
