using System.Collections.Generic;
using System;

namespace LanvoNix.Modbus.A2300.Measured.Rms
{
    public class TrendRmsData
    {
        public TrendRmsItem PT { get; set; }
        public ushort Index { get; set; }
        public DateTime StartFrameUtc { get; set; }
        public DateTime EndFrameUtc { get; set; }
        public List<TrendRmsItem> ListCT { get; set; } = new List<TrendRmsItem>();
    }
}
