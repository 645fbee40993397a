using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Hull.Event
{
    /// <summary>
    /// One event of an IO port of the local control unit. Two events are equal when every field
    /// is equal, so the same event read from two devices or twice merges.
    /// </summary>
    public class LEventData
    {
        public uint FetchedIndex { get; set; }

        public DateTime EventTime { get; set; }

        public LEventType EventType { get; set; }

        public LEventSource EventSource { get; set; }

        /// <summary>
        /// The two words that follow type and source; their meaning depends on the type.
        /// </summary>
        public ushort Detail1 { get; set; }

        public ushort Detail2 { get; set; }

        public IEnumerable<string> GetDetails()
        {
            yield return string.Format("Detail 1 = 0x{0:X4}", Detail1);
            yield return string.Format("Detail 2 = 0x{0:X4}", Detail2);
        }

        public override bool Equals(object obj)
        {
            var other = obj as LEventData;
            if (other == null) return false;

            return FetchedIndex == other.FetchedIndex
                && EventTime == other.EventTime
                && EventType == other.EventType
                && EventSource == other.EventSource
                && Detail1 == other.Detail1
                && Detail2 == other.Detail2;
        }

        public override int GetHashCode()
        {
            return FetchedIndex.GetHashCode() ^ EventTime.GetHashCode() ^ ((int)EventType << 16) ^ (int)EventSource;
        }
    }
}
