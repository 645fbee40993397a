namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// The aggregation setup (A3300EDevice.SECTION_AGGREGATION, 3 words from 20401).
    /// One setup group of a backup.
    /// </summary>
    public class StuffA3300EAggregationSetup
    {
        /// <summary> Word 0: an AggregationSource value. </summary>
        public ushort AggregationSource { get; set; }
        /// <summary> Word 1, in min. </summary>
        public ushort DemandInterval { get; set; }
        /// <summary> Word 2, in min. </summary>
        public ushort DemandSubinterval { get; set; }

        public sealed class Biz : BizA3300ESetup<StuffA3300EAggregationSetup>
        {
            public Biz() : base(A3300EDevice.SECTION_AGGREGATION)
            {
            }

            protected override StuffA3300EAggregationSetup Decode(ushort[] buffer)
            {
                var st = new StuffA3300EAggregationSetup();
                st.AggregationSource = buffer[0];
                st.DemandInterval = buffer[1];
                st.DemandSubinterval = buffer[2];
                return st;
            }

            protected override void Encode(StuffA3300EAggregationSetup data, ushort[] buffer)
            {
                buffer[0] = data.AggregationSource;
                buffer[1] = data.DemandInterval;
                buffer[2] = data.DemandSubinterval;
            }
        }
    }
}
