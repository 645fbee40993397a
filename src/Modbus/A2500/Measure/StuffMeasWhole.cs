/*
 * Pairs an Info record with module measurements; the constructor makes Modules empty, not null.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure
{
    public sealed class StuffMeasWhole
    {
        public StuffMeasInfo Info { get; set; }
        public List<StuffMeas> Modules { get; set; }

        public StuffMeasWhole()
        {
            Modules = new List<StuffMeas>();
        }
    }
}
