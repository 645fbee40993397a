/*
 * Supplies display labels for several setup enums and defines the main unit's system settings
 * object. The ToDisplayString extensions turn SummerTimeMonth, SummerTimeWeek, NtpSyncMode and
 * ModuleScreenType values into readable text, and any value without a case falls back to its enum
 * text in single quotes. StuffMainSystemSetup is a plain property bag. Every property carries a
 * Section attribute that assigns it to one of seven SectionType groups, the same enum that
 * BizMainNetworkSetup switches on to choose which blocks to write.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    /// <summary>
    /// Each method is a switch that returns one fixed label per handled member, with a shared
    /// quoted fallback for anything else.
    /// </summary>
    public static class StuffMainSystemSetupEx
    {
        public static string ToDisplayString(this SummerTimeMonth it)
        {
            switch (it)
            {
                // Month labels pair the name with the month number, for example March gives "March
                // (3)".
                case SummerTimeMonth.January: return "January (1)";
                case SummerTimeMonth.February: return "February (2)";
                case SummerTimeMonth.March: return "March (3)";
                case SummerTimeMonth.April: return "April (4)";
                case SummerTimeMonth.May: return "May (5)";
                case SummerTimeMonth.June: return "June (6)";
                case SummerTimeMonth.July: return "July (7)";
                case SummerTimeMonth.August: return "August (8)";
                case SummerTimeMonth.September: return "September (9)";
                case SummerTimeMonth.October: return "October (10)";
                case SummerTimeMonth.November: return "November (11)";
                case SummerTimeMonth.December: return "December (12)";
                default:
                    // Enum.ToString gives the member name for a defined value and the digits for
                    // an undefined one, so a value cast from a number that no member holds prints
                    // as its digits in quotes.
                    return $"'{it}'";
            }
        }

        public static string ToDisplayString(this SummerTimeWeek it)
        {
            switch (it)
            {
                // First through Fifth become the ordinal labels 1st to 5th.
                case SummerTimeWeek.First: return "1st Day";
                case SummerTimeWeek.Second: return "2nd Day";
                case SummerTimeWeek.Third: return "3rd Day";
                case SummerTimeWeek.Fourth: return "4th Day";
                case SummerTimeWeek.Fifth: return "5th Day";
                default:
                    return $"'{it}'";
            }
        }

        public static string ToDisplayString(this NtpSyncMode it)
        {
            switch (it)
            {
                // NotUsed is split into two words for display, while Auto and Periodic print as
                // their names.
                case NtpSyncMode.NotUsed: return "Not Used";
                case NtpSyncMode.Auto: return "Auto";
                case NtpSyncMode.Periodic: return "Periodic";
                default:
                    return $"'{it}'";
            }
        }

        public static string ToDisplayString(this ModuleScreenType it)
        {
            switch (it)
            {
                // Multi-word members are split into words, PhaseInfo gets an abbreviation dot, and
                // CtRatio is shown with CT in capitals.
                case ModuleScreenType.AutoRotation: return "Auto Rotation";
                case ModuleScreenType.ModuleID: return "Module ID";
                case ModuleScreenType.APhase: return "A Phase";
                case ModuleScreenType.BPhase: return "B Phase";
                case ModuleScreenType.CPhase: return "C Phase";
                case ModuleScreenType.ABCTotal: return "ABC Total";
                case ModuleScreenType.RatedCurrent: return "Rated Current";
                case ModuleScreenType.PhaseInfo: return "Phase Info.";
                case ModuleScreenType.CtRatio: return "CT Ratio";
                default:
                    return $"'{it}'";
            }
        }
    }

    /// <summary>
    /// Holds values only: it has no methods and checks no ranges.
    /// </summary>
    public sealed class StuffMainSystemSetup
    {
        /// <summary>
        /// Summer Time Start &amp; End Time Setup
        /// </summary>
        [Section(SectionType.Main_SummerTime)]
        public EnableState SummerTimeEnable { get; set; }
        /// <summary>
        /// Start and end each use a month, a week-of-month and a day-of-week enum plus a ushort
        /// minute value, so the SummerTimeMonth and SummerTimeWeek labels above serve both.
        /// </summary>
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeMonth StartMonth { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeWeek StartWeek { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeDayOfWeek StartDayOfWeek { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public ushort StartMinuteOfDay { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeMonth EndMonth { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeWeek EndWeek { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeDayOfWeek EndDayOfWeek { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public ushort EndMinuteOfDay { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public ushort SummerTimeOffset { get; set; }
        /// <summary>
        /// System Locale Setup
        /// </summary>
        [Section(SectionType.Main_Locale)]
        public short TimezoneOffset { get; set; }
        /// <summary>
        /// TimezoneOffset above is the only property typed as a signed short.
        /// </summary>
        [Section(SectionType.Main_Locale)]
        public TempUnit TempUnit { get; set; }
        [Section(SectionType.Main_Locale)]
        public EnergyUnit EnergyUnit { get; set; }
        /// <summary>
        /// NTP Client Setup
        /// </summary>
        [Section(SectionType.Main_Ntp)]
        public byte[] NtpServer { get; set; }
        /// <summary>
        /// NtpServer above is a raw byte array that is null until set, and nothing here fixes its
        /// length.
        /// </summary>
        [Section(SectionType.Main_Ntp)]
        public NtpSyncMode NtpSyncMode { get; set; }
        [Section(SectionType.Main_Ntp)]
        public ushort NtpSyncPeriod { get; set; }
        [Section(SectionType.Main_Ntp)]
        public ushort NtpSyncMaxDrift { get; set; }
        /// <summary>
        /// System User Memory
        /// </summary>
        [Section(SectionType.Main_Desc)]
        public byte[] Name { get; set; }
        /// <summary>
        /// Name, Location and Description are raw byte arrays rather than strings, so any text
        /// encoding is left to the code that fills them; all three are null on a new instance.
        /// </summary>
        [Section(SectionType.Main_Desc)]
        public byte[] Location { get; set; }
        [Section(SectionType.Main_Desc)]
        public UserDate Install { get; set; }
        [Section(SectionType.Main_Desc)]
        public byte[] Description { get; set; }
        /// <summary>
        /// LED Period and OnTime Setup
        /// </summary>
        [Section(SectionType.Main_Led)]
        public ushort EthernetLedPeriod { get; set; }
        /// <summary>
        /// Each LED has a period and an on-time value, and the event LED also has a hold time.
        /// </summary>
        [Section(SectionType.Main_Led)]
        public ushort EthernetLedOnTime { get; set; }
        [Section(SectionType.Main_Led)]
        public ushort EventLedPeriod { get; set; }
        [Section(SectionType.Main_Led)]
        public ushort EventLedOnTime { get; set; }
        [Section(SectionType.Main_Led)]
        public ushort ModuleLedPeriod { get; set; }
        [Section(SectionType.Main_Led)]
        public ushort ModuleLedOnTime { get; set; }
        [Section(SectionType.Main_Led)]
        public ushort EventLedHoldTime { get; set; }
        /// <summary>
        /// A2500 LCD &amp; Buzzer Setup
        /// </summary>
        [Section(SectionType.Main_Display)]
        public ushort BacklightTimeout { get; set; }
        [Section(SectionType.Main_Display)]
        public ushort BacklightLowLevel { get; set; }
        [Section(SectionType.Main_Display)]
        public EnableState BuzzerButton { get; set; }
        /// <summary>
        /// A2550 LCD Setup
        /// </summary>
        [Section(SectionType.Main_A2550)]
        public ushort A2550BacklightTimeout { get; set; }
        [Section(SectionType.Main_A2550)]
        public ushort A2550SetupExitTimeout { get; set; }
        [Section(SectionType.Main_A2550)]
        public ModuleScreenType A2550ScreenSelection { get; set; }
    }
}
