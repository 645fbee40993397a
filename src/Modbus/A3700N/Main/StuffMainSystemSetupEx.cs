namespace LanvoNix.Modbus.A3700N.Main
{
    public static class StuffMainSystemSetupEx
    {
        public static string ToDisplayString(this SummerTimeMonth it)
        {
            switch (it)
            {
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
                    return $"'{it}'";
            }
        }

        public static string ToDisplayString(this SummerTimeWeek it)
        {
            switch (it)
            {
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
                case NtpSyncMode.NotUsed: return "Not Used";
                case NtpSyncMode.Auto: return "Auto";
                case NtpSyncMode.Periodic: return "Periodic";
                default:
                    return $"'{it}'";
            }
        }
    }
}
