using System;

namespace LanvoNix.Modbus.A2300.Measured
{
    public class MeasuredDataInfo
    {
        public ushort MeasuredDataIndex { get; set; }
        public DateTime StartFrameUtc { get; set; }
        public DateTime EndFrameUtc { get; set; }
        public AggregationSelection AggregationSelection { get; set; }
    }
}
