using System.Collections.Generic;
using System;

namespace LanvoNix.Modbus.A2300.Calib.NewModel
{
    public class CalParamForA2300N
    {
        public LanvoNix.Modbus.A2300.Calib.NewModel.CalParamItem<float> BaseDC { get; set; }
        public LanvoNix.Modbus.A2300.Calib.NewModel.CalParamItem<ushort> SamplingDelay { get; set; }
        public LanvoNix.Modbus.A2300.Calib.NewModel.CalParamItem<float> AafFc { get; set; }
        public DateTime Date { get; set; }
        public List<float> Points { get; } = new List<float>();
        public List<CalParamItem<float>> Magnitude { get; } = new List<CalParamItem<float>>();
    }
}
