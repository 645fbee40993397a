using LanvoNix.Modbus.A2700;

namespace LanvoNix.View.A2700.Main.Ctrl
{
    /// <summary>
    /// The data clears chosen for the incoming unit, as UnitDataClearStuff for a unit.
    /// </summary>
    public class MainDataClearStuff
    {
        public bool ClearMaxMin { get; set; }
        public bool ClearFaultAlarmCounter { get; set; }
        public bool ClearEvent { get; set; }
        public bool ClearEnergy { get; set; }

        /// <summary>
        /// Rebuilt from the booleans on every read; all false gives None.
        /// </summary>
        public CommandMotorClearType CommandMotorClear
        {
            get
            {
                CommandMotorClearType retVal = CommandMotorClearType.None;
                if (this.ClearMaxMin) retVal |= CommandMotorClearType.MaxMinClear;
                if (this.ClearFaultAlarmCounter) retVal |= CommandMotorClearType.AlarmFaultCounterClear;
                if (this.ClearEvent) retVal |= CommandMotorClearType.EventClear;
                if (this.ClearEnergy) retVal |= CommandMotorClearType.EnergyClear;
                return retVal;
            }
        }
    }
}
