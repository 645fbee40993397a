using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Calib
{
    public class CalParameterCurrent
    {
        public ushort CalibrationYear { get; set; }
        public ushort CalibrationMonth { get; set; }
        public ushort CalibrationDay { get; set; }
        public ushort SplitCore { get; set; }
        public ushort Frequency { get; set; }
        public ushort UnitID { get; set; }
        public ushort NumberOfHGainCurrent { get; set; }
        public ushort NumberOfNGainCurrent { get; set; }
        public ushort NumberOfZCT { get; set; }
        public ushort FrequencyDesignated { get; set; }
        public List<CalParameterItem> CurrentItems { get; } = new List<CalParameterItem>();
    }
}
