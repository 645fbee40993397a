/*
 * Stores a year, month and day that the constructor pulls into valid ranges, and formats them as
 * zero-padded year-month-day text.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    using System;

    /// <summary>
    /// 사용자 입력 날짜 저장용 구조체
    /// </summary>
    public struct UserDate
    {
        public ushort Year { get; private set; }
        public ushort Month { get; private set; }
        public ushort Day { get; private set; }
        /// <summary>
        /// 생성자
        /// </summary>
        public UserDate(ushort year, ushort month, ushort day) : this()
        { this.Year = year; this.Month = month; this.Day = day; Adjust(); }
        /// <summary>
        /// 허용된 범위과 기준에 맞게 교정하기
        /// </summary>
        private void Adjust()
        {
            if (this.Year > 9999) this.Year = 9999;
            if (this.Month < 1) this.Month = 1;
            if (this.Month > 12) this.Month = 12;
            if (this.Day < 1) this.Day = 1;
            // Every month has at least 28 days, so only larger days are checked against the
            // month's real last day. That day is found by going to the first of the next month and
            // stepping back one day; for month 2 and day 30 this gives 28 or 29, depending on the
            // year.
            if (this.Day > 28)
            {
                try
                {
                    DateTime time = new DateTime(this.Year, this.Month, 1).AddMonths(1).AddDays(-1);
                    if (this.Day > time.Day) this.Day = (ushort)time.Day;
                }
                catch { if (this.Day > 31) this.Day = 31; }
            }
        }

        public override string ToString()
        {
            return string.Format("{0:D4}-{1:D2}-{2:D2}", this.Year, this.Month, this.Day);
        }
    }
}
