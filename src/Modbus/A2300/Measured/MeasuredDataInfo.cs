using System;

namespace LanvoNix.Modbus.A2300.Measured
{
    public class MeasuredDataInfo
    {
        public ushort MeasuredDataIndex { get; set; }
        public DateTime StartFrameUtc { get; set; }
        public DateTime EndFrameUtc { get; set; }
        public AggregationSelection AggregationSelection { get; set; }
        /// <summary>
        /// The aggregation selection as shown on the screens.
        /// </summary>
        public string AggregationText
        {
            get { return EnumsA2300Extensions.ToDisplayString(AggregationSelection); }
        }
    }
}
