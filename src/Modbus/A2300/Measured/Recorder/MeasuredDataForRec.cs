using LanvoNix.Modbus.A2300.Measured;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Measured.Recorder
{
    public class MeasuredDataForRec
    {
        public MeasuredDataInfo Info { get; set; }
        public List<object> Modules { get; } = new List<object>();
    }
}
