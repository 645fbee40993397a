/*
 * Fixed catalogue of selectable recording durations, each with a DurationGroup and a display
 * label, plus a helper that renders any TimeSpan as text. The constructor is private, so the
 * static list holds the only instances, and GetValues hands out filtered copies of it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.Recorder
{
    public class InnerDuration
    {
        /// <summary>
        /// GetValues keeps this order; the one Developer entry uses TimeSpan.MaxValue with the
        /// label "None".
        /// </summary>
        private static readonly List<InnerDuration> _items = new List<InnerDuration>()
        {
            new InnerDuration(){ Group = DurationGroup._1SecOver, Desc = "1 Day", Duration = TimeSpan.FromDays(1) },
            new InnerDuration(){ Group = DurationGroup._1SecOver, Desc = "2 Days", Duration = TimeSpan.FromDays(2) },
            new InnerDuration(){ Group = DurationGroup._1SecOver, Desc = "3 Days", Duration = TimeSpan.FromDays(3) },
            new InnerDuration(){ Group = DurationGroup._1SecOver, Desc = "4 Days", Duration = TimeSpan.FromDays(4) },
            new InnerDuration(){ Group = DurationGroup._1SecOver, Desc = "5 Days", Duration = TimeSpan.FromDays(5) },
            new InnerDuration(){ Group = DurationGroup._1SecOver, Desc = "6 Days", Duration = TimeSpan.FromDays(6) },
            new InnerDuration(){ Group = DurationGroup._1SecOver, Desc = "7 Days", Duration = TimeSpan.FromDays(7) },
            new InnerDuration(){ Group = DurationGroup._1SecUnder, Desc = "1 Hour", Duration = TimeSpan.FromHours(1) },
            new InnerDuration(){ Group = DurationGroup._1SecUnder, Desc = "3 Hours", Duration = TimeSpan.FromHours(3) },
            new InnerDuration(){ Group = DurationGroup._1SecUnder, Desc = "6 Hours", Duration = TimeSpan.FromHours(6) },
            new InnerDuration(){ Group = DurationGroup._1SecUnder, Desc = "12 Hours", Duration = TimeSpan.FromHours(12) },
            new InnerDuration(){ Group = DurationGroup._1SecUnder, Desc = "24 Hours", Duration = TimeSpan.FromHours(24) },
            new InnerDuration(){ Group = DurationGroup.Developer, Desc = "None", Duration = TimeSpan.MaxValue },
        };

        public DurationGroup Group { get; private set; }
        public string Desc { get; private set; }
        public TimeSpan Duration { get; private set; }

        private InnerDuration() { }

        /// <summary>
        /// Returns a new list on each call, so callers can change it without touching the
        /// catalogue; a group with no entries gives an empty list.
        /// </summary>
        public static List<InnerDuration> GetValues(DurationGroup group)
            => _items.Where(f => f.Group == group).ToList();

        /// <summary>
        /// Days appear only from one whole day up, with "Day" from 1 to under 2 days, so 1.5 days
        /// gives "1 Day, 12:00:00" and 50 hours gives "2 Days, 02:00:00". Under a day, only
        /// hh:mm:ss is shown.
        /// </summary>
        public static string MakeString(TimeSpan ts)
            => ts.TotalDays >= 2
            ? $"{ts.Days} Days, {ts:hh\\:mm\\:ss}"
            : ts.TotalDays >= 1
            ? $"{ts.Days} Day, {ts:hh\\:mm\\:ss}"
            : $"{ts:hh\\:mm\\:ss}";
    }
}
