using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    /// <summary>
    /// Common header of one measurement event log entry. Two entries are equal when they have the
    /// same index, type and time, so a list polled again does not add an entry twice.
    /// </summary>
    public abstract class EventData
    {
        public ushort EventIndex { get; set; }
        public EventType EventType { get; set; }
        public DateTime EventTimeUtc { get; set; }
        public ushort MeasuredDataIndexOnEvent { get; set; }
        public ushort PreEventMeasuredDataStartIndex { get; set; }
        public ushort PostEventMeasuredDataEndIndex { get; set; }
        public ushort BaseAggregationMeasuredDataIndex { get; set; }

        public abstract IEnumerable<string> GetDetails();

        public override bool Equals(object obj)
        {
            var other = obj as EventData;
            return other != null && other.EventIndex == EventIndex && other.EventType == EventType && other.EventTimeUtc == EventTimeUtc;
        }

        public override int GetHashCode()
        {
            return EventIndex.GetHashCode() ^ EventType.GetHashCode() ^ EventTimeUtc.GetHashCode();
        }

        /// <summary>
        /// A duration in seconds as days, hours, minutes and seconds, e.g. 3725 gives "01:02:05".
        /// </summary>
        protected static string GetDurationString(uint seconds)
        {
            var span = TimeSpan.FromSeconds(seconds);
            if (span.Days > 0) return string.Format("{0}d {1:hh\\:mm\\:ss}", span.Days, span);
            return span.ToString("hh\\:mm\\:ss");
        }
    }
}
