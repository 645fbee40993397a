using System;

namespace LanvoNix.Modbus.A3700N.Main
{
    /// <summary>
    /// Summer time, locale, NTP client and the user's description of the main unit, grouped by
    /// Section so that a smart write sends only the groups that changed. The clock itself is in
    /// StuffMainTimeSetup. The members are those of the A3500E system setup record less its clock.
    /// </summary>
    public sealed class StuffMainSystemSetup
    {
        [Section(SectionType.Main_SummerTime)]
        public EnableState SummerTimeEnable { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeMonth StartMonth { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeWeek StartWeek { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeDayOfWeek StartDayOfWeek { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public UInt16 StartMinuteOfDay { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeMonth EndMonth { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeWeek EndWeek { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeDayOfWeek EndDayOfWeek { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public UInt16 EndMinuteOfDay { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public UInt16 SummerTimeOffset { get; set; }
        [Section(SectionType.Main_Locale)]
        public Int16 TimezoneOffset { get; set; }
        [Section(SectionType.Main_Locale)]
        public TempUnit TemperatureUnit { get; set; }
        [Section(SectionType.Main_Locale)]
        public EnergyUnit EnergyUnit { get; set; }
        [Section(SectionType.Main_Ntp)]
        public byte[] NtpServer { get; set; }
        [Section(SectionType.Main_Ntp)]
        public NtpSyncMode NtpSyncMode { get; set; }
        [Section(SectionType.Main_Ntp)]
        public UInt16 NtpSyncPeriod { get; set; }
        [Section(SectionType.Main_Ntp)]
        public UInt16 NtpSyncMaxDrift { get; set; }
        [Section(SectionType.Main_Desc)]
        public byte[] Name { get; set; }
        [Section(SectionType.Main_Desc)]
        public byte[] Location { get; set; }
        [Section(SectionType.Main_Desc)]
        public UserDate Install { get; set; }
    }
}
