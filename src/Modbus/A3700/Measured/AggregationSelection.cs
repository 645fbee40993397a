namespace LanvoNix.Modbus.A3700.Measured
{
    /// <summary>
    /// 1–6 and 11–15 are aggregation slots. Adding 100 gives the unreleased peak of the same slot;
    /// for example, 103 is the peak of Aggregation3.
    /// </summary>
    public enum AggregationSelection : int
    {
        BaseAggregation     = 0,
        Aggregation1        = 1,
        Aggregation2        = 2,
        Aggregation3        = 3,
        Aggregation4        = 4,
        Aggregation5        = 5,
        Aggregation6        = 6,
        Aggregation11       = 11,
        Aggregation12       = 12,
        Aggregation13       = 13,
        Aggregation14       = 14,
        Aggregation15       = 15,

        Aggregation1UnreleasedPeak  = 101,
        Aggregation2UnreleasedPeak  = 102,
        Aggregation3UnreleasedPeak  = 103,
        Aggregation4UnreleasedPeak  = 104,
        Aggregation5UnreleasedPeak  = 105,
        Aggregation6UnreleasedPeak  = 106,
        Aggregation11UnreleasedPeak  = 111,
        Aggregation12UnreleasedPeak  = 112,
        Aggregation13UnreleasedPeak  = 113,
        Aggregation14UnreleasedPeak  = 114,
        Aggregation15UnreleasedPeak  = 115,

        /// <summary>
        /// 200 and higher are not aggregation slots.
        /// </summary>
        Event = 200,

        Display = 201,
        DisplayPeak = 202,
    }
}
