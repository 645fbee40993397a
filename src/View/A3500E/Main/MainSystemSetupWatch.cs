using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.View.A3700N;

namespace LanvoNix.View.A3500E.Main
{
    public class MainSystemSetupWatch : WatchableSmart<StuffMainSystemSetup>
    {
        public XObject SystemUtc { get; set; }
        public XObject SystemTimeLocal { get; set; }
        public XObject SummerTimeEnable { get; set; }
        public XObject StartMonth { get; set; }
        public XObject StartWeek { get; set; }
        public XObject StartDayOfWeek { get; set; }
        public XObject StartMinuteOfDay { get; set; }
        public XObject EndMonth { get; set; }
        public XObject EndWeek { get; set; }
        public XObject EndDayOfWeek { get; set; }
        public XObject EndMinuteOfDay { get; set; }
        public XObject SummerTimeOffset { get; set; }
        public XObject TimezoneOffset { get; set; }
        public XObject TemperatureUnit { get; set; }
        public XObject EnergyUnit { get; set; }
        public XObject NtpServer { get; set; }
        public XObject NtpSyncMode { get; set; }
        public XObject NtpSyncPeriod { get; set; }
        public XObject NtpSyncMaxDrift { get; set; }
        public XObject Name { get; set; }
        public XObject Location { get; set; }
        public XObject Install { get; set; }
    }
}
