/*
 * Stores a year, month and day, clamped at construction to a real calendar date, and prints them
 * as zero-padded year-month-day.
 */
using System;

namespace LanvoNix.Modbus
{
    public struct UserDate
    {
        public ushort Year { get; private set; }
        public ushort Month { get; private set; }
        public ushort Day { get; private set; }

        public UserDate(ushort year, ushort month, ushort day)
        : this()
        {
            Year = year;
            Month = month;
            Day = day;
            Adjust();
        }

        private void Adjust()
        {
            if (Year > 9999) Year = 9999;

            if (Month < 1) Month = 1;
            if (Month > 12) Month = 12;

            if (Day < 1) Day = 1;
            // Every month has 28 days, so only larger days are checked against the month's last
            // day. For example, day 30 of month 2 in a non-leap year becomes 28.
            if (Day > 28)
            {
                try
                {
                    DateTime date = new DateTime(Year, Month, 1).AddMonths(1).AddDays(-1);
                    if (Day > date.Day) Day = (ushort)date.Day;
                }
                catch
                {
                    // Year 0 and the month after December of year 9999 make DateTime throw, so
                    // these cases only cap the day at 31.
                    if (Day > 31) Day = 31;
                }
            }
        }

        public override string ToString()
        {
            return string.Format("{0:D4}-{1:D2}-{2:D2}",
                Year, Month, Day);
        }
    }
}
