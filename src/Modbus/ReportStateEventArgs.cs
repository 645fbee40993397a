/*
 * Carries device states for an event, copying the given entries into a new list so null input
 * gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus
{
    public class ReportStateEventArgs : EventArgs
    {
        public List<DeviceState> List { get; set; }
        
        public ReportStateEventArgs(List<DeviceState> list)
        {
            List = new List<DeviceState>();
            if (list != null && list.Any()) List.AddRange(list);
        }
    }
}
