namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit summer time setup; its registers are described at BizA2300SummerTimeConfig.
    /// </summary>
    public class StuffA2300SummerTimeConfig
    {
        public EnableState SummerTimeEnable { get; set; }
        public ushort StartMonth { get; set; }
        public ushort StartDay { get; set; }
        public ushort StartHour { get; set; }
        public ushort EndMonth { get; set; }
        public ushort EndDay { get; set; }
        public ushort EndHour { get; set; }
        public ushort OffsetMinutes { get; set; }
    }
}
