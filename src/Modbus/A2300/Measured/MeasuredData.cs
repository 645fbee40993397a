using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Measured
{
    public class MeasuredData
    {
        public MeasuredDataInfo Info { get; set; }
        public MeasuredDataPT PT { get; set; }
        public List<MeasuredDataSubunit> Subunits { get; } = new List<MeasuredDataSubunit>();
    }
}
