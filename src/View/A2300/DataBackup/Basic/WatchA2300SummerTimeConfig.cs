using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300SummerTimeConfig : Watchable<StuffA2300SummerTimeConfig>
    {
        public XObject SummerTimeEnable { get; set; }
        public XObject StartMonth { get; set; }
        public XObject StartDay { get; set; }
        public XObject StartHour { get; set; }
        public XObject EndMonth { get; set; }
        public XObject EndDay { get; set; }
        public XObject EndHour { get; set; }
        public XObject OffsetMinutes { get; set; }
    }
}
