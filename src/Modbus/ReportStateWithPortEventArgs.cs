/*
 * Event data with device-and-port states, copied into a fresh list so that null or empty input
 * leaves it empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus
{
    public class ReportStateWithPortEventArgs : EventArgs
    {
        public List<DeviceStateWithPort> List { get; set; }
        
        public ReportStateWithPortEventArgs(List<DeviceStateWithPort> list)
        {
            List = new List<DeviceStateWithPort>();
            if (list != null && list.Any()) List.AddRange(list);
        }
    }
}
