namespace LanvoNix.Modbus.A2700.Main
{
    /// <summary>
    /// Time zone of the incoming unit: the standard offset (minutes) and the summer time rule
    /// (start and end as month, week, day of week and minute of day; TimeOffset minutes added).
    /// </summary>
    public class StuffMainTimezoneSetup
    {
        public short TimezoneOffset { get; set; }
        public EnableState SummerTimeEnable { get; set; }
        public SummerTimeMonth StartMonth { get; set; }
        public SummerTimeWeek StartWeek { get; set; }
        public SummerTimeDayOfWeek StartDayOfWeek { get; set; }
        public ushort StartMinuteOfDay { get; set; }
        public SummerTimeMonth EndMonth { get; set; }
        public SummerTimeWeek EndWeek { get; set; }
        public SummerTimeDayOfWeek EndDayOfWeek { get; set; }
        public ushort EndMinuteOfDay { get; set; }
        public ushort TimeOffset { get; set; }
    }
}
