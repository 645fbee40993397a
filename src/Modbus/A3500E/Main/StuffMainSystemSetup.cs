/*
 * Holds the system settings of one device as plain properties: clock values, summer-time rule,
 * locale units, NTP settings and descriptive text. Each property is tagged with the SectionType it
 * belongs to, which lets properties be grouped or picked by section. The class has no logic of its
 * own and checks no values.
 */
using System;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;

// ReSharper disable once CheckNamespace
namespace LanvoNix.Modbus.A3500E.Main
{
    public sealed class StuffMainSystemSetup
    {
        /// <summary>
        /// Both clock properties share Main_SystemTime, so they fall in the same section.
        /// </summary>
        [Section(SectionType.Main_SystemTime)]
        public DateTime SystemUtc { get; set; }
        [Section(SectionType.Main_SystemTime)]
        public DateTime SystemTimeLocal { get; set; }
        /// <summary>
        /// The start and end of summer time are each given as month, week, weekday and minute of
        /// the day, all in Main_SummerTime together with the enable flag and offset.
        /// </summary>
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
        /// <summary>
        /// TimezoneOffset is signed, unlike the other numeric settings here, so it can hold offsets
        /// below zero.
        /// </summary>
        [Section(SectionType.Main_Locale)]
        public Int16 TimezoneOffset { get; set; }
        [Section(SectionType.Main_Locale)]
        public TempUnit TemperatureUnit { get; set; }
        [Section(SectionType.Main_Locale)]
        public EnergyUnit EnergyUnit { get; set; }
        /// <summary>
        /// Byte arrays carry no length limit here; any size rule is left to whatever code writes
        /// them to the device.
        /// </summary>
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
