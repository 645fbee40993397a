namespace LanvoNix.View.A3700.Wide
{
    using System;

    using LanvoNix.Modbus.A3700.Event;
    using LanvoNix.Modbus.A3700.Measured;

    /// <inheritdoc />
    /// <summary>
    /// In this class all parameters with it's values that are selected on the UI side of the wide A3700 setup application.
    /// </summary>
    public class UserIndex : IEquatable<UserIndex>
    {
        /// <summary>
        /// AggregationSelection
        /// </summary>
        public AggregationSelection Selection { get; set; }

        /// <summary>
        /// EventIndex
        /// </summary>
        public uint EventIndex { get; set; }

        /// <summary>
        /// IndexPre
        /// </summary>
        public uint IndexPre { get; set; }

        /// <summary>
        /// IndexData
        /// </summary>
        public uint IndexData { get; set; }

        /// <summary>
        /// IndexPost
        /// </summary>
        public uint IndexPost { get; set; }

        /// <summary>
        /// HasChartFrame3
        /// </summary>
        public bool HasChartFrame3 { get; set; }

        /// <summary>
        /// HasChartFrame6
        /// </summary>
        public bool HasChartFrame6 { get; set; }

        /// <summary>
        /// OccuredIndexFrame6
        /// </summary>
        public ushort OccuredIndexFrame6 { get; set; }

        /// <summary>
        /// SavedCount
        /// </summary>
        public ushort SavedCount { get; set; }

        /// <summary>
        /// EventUtc
        /// </summary>
        public DateTime EventUtc { get; set; }

        /// <summary>
        /// UtcOffset
        /// </summary>
        public double UtcOffset { get; set; }

        /// <summary>
        /// EventType
        /// </summary>
        public EventType EventType { get; set; }

        /// <summary>
        /// Equals other UserIndex.
        /// </summary>
        /// <param name="other">UserIndex</param>
        /// <returns>bool</returns>
        public bool Equals(UserIndex other)
        {
            if (this == null)
            {
                return false;
            }

            // A null other always gives false, so a selection never equals null.
            if (other == null)
            {
                return false;
            }

            // Full equality covers the aggregation choice, the three record indexes, the event
            // index and the offset. The chart flags, OccuredIndexFrame6, SavedCount, EventUtc and
            // EventType are ignored, so two selections that differ only in those still count as
            // equal.
            if (!(this.Selection == other.Selection))
            {
                return false;
            }

            if (!(this.IndexPre == other.IndexPre))
            {
                return false;
            }

            if (!(this.IndexData == other.IndexData))
            {
                return false;
            }

            if (!(this.IndexPost == other.IndexPost))
            {
                return false;
            }

            if (!(this.EventIndex == other.EventIndex))
            {
                return false;
            }

            // The offset is compared exactly as a double. Values that differ only by rounding
            // count as different, and a NaN offset never matches anything, not even itself.
            if (!(this.UtcOffset == other.UtcOffset))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Equals other UserIndex. Inside the method parameters are ignored: EventIndex, HasChartFrame3, HasChartFrame6,
        /// OccuredIndexFrame6, SavedCount, EventUtc, EventType
        /// </summary>
        /// <param name="other">UserIndex</param>
        /// <returns>bool</returns>
        public bool EqualsFrame3(UserIndex other)
        {
            if (this == null)
            {
                return false;
            }

            if (other == null)
            {
                return false;
            }

            // For the frame 3 page, picking a different event does not count as a change. Only the
            // aggregation choice, the record indexes and the offset matter here.
            if (!(this.Selection == other.Selection))
            {
                return false;
            }

            if (!(this.IndexPre == other.IndexPre))
            {
                return false;
            }

            if (!(this.IndexData == other.IndexData))
            {
                return false;
            }

            if (!(this.IndexPost == other.IndexPost))
            {
                return false;
            }

            // The offset is checked in all three comparisons, so changing the offset alone makes
            // every comparison report a difference.
            if (!(this.UtcOffset == other.UtcOffset))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Equals other UserIndex. Inside the method parameters are ignored: Selection, IndexPre, IndexData, IndexPost,
        /// HasChartFrame3, HasChartFrame6, OccuredIndexFrame6, SavedCount, EventUtc, EventType
        /// </summary>
        /// <param name="other">UserIndex</param>
        /// <returns>bool</returns>
        public bool EqualsFrame6(UserIndex other)
        {
            if (this == null)
            {
                return false;
            }

            if (other == null)
            {
                return false;
            }

            // For the frame 6 page, only the event index and the offset matter. Changing the
            // aggregation choice or the data record indexes leaves this comparison true.
            if (!(this.EventIndex == other.EventIndex))
            {
                return false;
            }

            if (!(this.UtcOffset == other.UtcOffset))
            {
                return false;
            }

            return true;
        }
    }
}
