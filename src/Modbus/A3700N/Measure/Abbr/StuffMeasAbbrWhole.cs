/*
 * Groups the info block with a list of per-module records. The constructor starts the list empty,
 * and Info stays null until it is set.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure.Abbr
{
    public class StuffMeasAbbrWhole
    {
        public StuffMeasAbbrInfo Info { get; set; }
        public List<StuffMeasAbbr> Modules { get; set; }

        public StuffMeasAbbrWhole()
        {
            Modules = new List<StuffMeasAbbr>();
        }
    }

}
