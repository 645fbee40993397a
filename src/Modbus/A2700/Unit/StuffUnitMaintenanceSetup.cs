namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Operation limits of a motor unit: operating and non-operating time, start count, average
    /// starting current and time, each with its event switch and level.
    /// </summary>
    public class StuffUnitMaintenanceSetup : IStuff
    {
        public ushort SubunitID { get; set; }
        public EventEnable OperatingTimeLimitEnable { get; set; }
        public ushort OperatingTimeLimitLevel { get; set; }
        public EventEnable NonOperatingTimeLimitEnable { get; set; }
        public ushort NonOperatingTimeLimitLevel { get; set; }
        public EventEnable StartsCountLimitEnable { get; set; }
        public ushort StartsCountLimitLevel { get; set; }
        public EventEnable AverageStartingCurrentLimitEnable { get; set; }
        public ushort AverageStartingCurrentLimitLevel { get; set; }
        public ushort AverageStartingCurrentLimitMinStartNumber { get; set; }
        public EventEnable AverageStartingTimeLimitEnable { get; set; }
        public ushort AverageStartingTimeLimitLevel { get; set; }
        public ushort AverageStartingTimeLimitMinStartNumber { get; set; }
    }
}
