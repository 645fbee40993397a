/*
 * Works out the device's UTC offset at a given instant from its timezone and summer-time rule.
 * BizMainTimeData reads the summer-time registers and the timezone register, and MakeStuff copies
 * them into a StuffMainTimeData. GetTimeOffset then checks whether the instant lies inside the
 * summer window, using MakeDate to find the rule's calendar date in that year.
 */
using System.Collections.Generic;
namespace LanvoNix.Modbus.A2500.Main
{
    public class StuffMainTimeData : ITimeConverter
    {
        public EnableState SummerTimeEnable { get; set; }
        public SummerTimeMonth StartMonth { get; set; }
        public SummerTimeWeek StartWeek { get; set; }
        public SummerTimeDayOfWeek StartDayOfWeek { get; set; }
        public ushort StartMinuteOfDay { get; set; }
        public SummerTimeMonth EndMonth { get; set; }
        public SummerTimeWeek EndWeek { get; set; }
        public SummerTimeDayOfWeek EndDayOfWeek { get; set; }
        public ushort EndMinuteOfDay { get; set; }
        public ushort SummerTimeOffset { get; set; }
        public short TimezoneOffset { get; set; }
        /// <summary>
        /// Offsets are in minutes. The result is the zone offset alone when summer time is disabled
        /// or its offset is zero.
        /// </summary>
        public int GetTimeOffset(System.DateTime utc)
        {
            if (SummerTimeEnable == EnableState.Disable) return TimezoneOffset;
            if (SummerTimeOffset <= 0) return TimezoneOffset;

            // The rule's year comes from local standard time, so just after local New Year the new
            // year's rule is used even while UTC is still in the old year.
            var local = utc.AddMinutes(TimezoneOffset);

            // Start is given in standard local time, so only the zone offset is taken off: with
            // offset 60 and start minute 120, the start is 01:00 UTC on the start date.
            var startUtc = MakeDate(local.Year, StartMonth, StartWeek, StartDayOfWeek)
                .AddMinutes((StartMinuteOfDay - TimezoneOffset));

            // End is given in summer local time, so both offsets come off: with offset 60, summer
            // offset 60 and end minute 180, the end is 01:00 UTC.
            var endUtc = MakeDate(local.Year, EndMonth, EndWeek, EndDayOfWeek)
                .AddMinutes((EndMinuteOfDay - TimezoneOffset - SummerTimeOffset));

            // A start later than the end means the window wraps the new year, so summer time
            // applies everywhere except between end and start.
            if (startUtc > endUtc)
            {
                return (startUtc > utc && utc >= endUtc)
                    ? TimezoneOffset
                    : TimezoneOffset + SummerTimeOffset;
            }
            else
            {
                return (startUtc <= utc && utc < endUtc)
                    ? TimezoneOffset + SummerTimeOffset
                    : TimezoneOffset;
            }
        }

        static System.DateTime MakeDate(int year, SummerTimeMonth dstMonth, SummerTimeWeek dstWeek, SummerTimeDayOfWeek dstDayOfWeek)
        {
            var iMonth = (int)dstMonth; //3 - 11
            var d = new System.DateTime(year, iMonth, 1, 0, 0, 0, System.DateTimeKind.Utc);

            // Adding 7 until non-negative gives the days from the 1st to the first matching
            // weekday. With the 1st on a Wednesday (3) and a target of 0, -3 becomes 4, landing on
            // the 5th.
            var wday = ((int)dstDayOfWeek) - ((int)d.DayOfWeek); //-6 - 6
            while (wday < 0) wday += 7; //0 - 6

            // Week n adds n - 1 weeks. Week 5 from the 5th lands on day 33, past the month, and
            // the loop below pulls it back to the 26th, the month's last such weekday.
            var wdate = ((int)dstWeek) - 1; //0 - 5
            var temp = d.AddDays(wdate * 7 + wday);
            // Steps back a week at a time while the date has spilled into the next month, including
            // January of the next year.
            for (; temp.Month != iMonth; temp = temp.AddDays(-7)) ;
            return temp;
        }
    }

    /// <summary>
    /// Reads the same start registers as BizMainSystemSetup's summer-time and locale bricks, but
    /// only 2 locale registers, enough for the timezone offset.
    /// </summary>
    public sealed class BizMainTimeData : IBizGetter<StuffMainTimeData>
    {
        ModbusBrickMainReadWrite _rwSummerTime;
        ModbusBrickMainReadWrite _rwTimezone;

        public BizMainTimeData()
        {
            _rwSummerTime = new ModbusBrickMainReadWrite(0, 3001, 11, 1);
            _rwTimezone = new ModbusBrickMainReadWrite(0, 3021, 2, 1);
        }
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            var list = new[] { _rwSummerTime, _rwTimezone };
            foreach (var rw in list)
                foreach (var r in rw.GetReadBlocks())
                    yield return r;
        }
        public StuffMainTimeData MakeStuff()
        {
            return new StuffMainTimeData()
            {
                SummerTimeEnable = (EnableState)_rwSummerTime.BlockRead.Buffer[0],
                StartMonth = (SummerTimeMonth)_rwSummerTime.BlockRead.Buffer[1],
                StartWeek = (SummerTimeWeek)_rwSummerTime.BlockRead.Buffer[2],
                StartDayOfWeek = (SummerTimeDayOfWeek)_rwSummerTime.BlockRead.Buffer[3],
                StartMinuteOfDay = _rwSummerTime.BlockRead.Buffer[4],
                EndMonth = (SummerTimeMonth)_rwSummerTime.BlockRead.Buffer[5],
                EndWeek = (SummerTimeWeek)_rwSummerTime.BlockRead.Buffer[6],
                EndDayOfWeek = (SummerTimeDayOfWeek)_rwSummerTime.BlockRead.Buffer[7],
                EndMinuteOfDay = _rwSummerTime.BlockRead.Buffer[8],
                SummerTimeOffset = _rwSummerTime.BlockRead.Buffer[9],
                TimezoneOffset = (short)_rwTimezone.BlockRead.Buffer[0],
            };
        }
    }
}
