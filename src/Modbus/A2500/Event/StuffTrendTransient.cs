using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Event
{
    /// <summary>
    /// The transient voltage trend of one event, as read by BizTrendTransient: 256 signed samples
    /// from two pages.
    /// </summary>
    public class StuffTrendTransient
    {
        public ushort FetchedIndex { get; set; }
        public List<short> VoltageTransient { get; set; }
    }
}
