using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Measured.Peak
{
    public class MeasuredPeak
    {
        public MeasuredDataInfo Info { get; set; }
        public MeasuredPeakPT PT { get; set; }
        public List<MeasuredPeakSubunit> Subunits { get; } = new List<MeasuredPeakSubunit>();
    }
}
