/*
 * Groups one StuffMeasInfo with per-module StuffMeas results; Modules starts empty, Info starts
 * null.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    public sealed class StuffMeasWholePeak
    {
        public StuffMeasWholePeak()
        {
            Modules = new List<StuffMeas>();
        }


        public StuffMeasInfo Info { get; set; }


        public List<StuffMeas> Modules { get; set; }
    }
}
