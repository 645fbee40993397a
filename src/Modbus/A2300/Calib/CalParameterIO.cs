using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Calib
{
    public class CalParameterIO
    {
        public ChannelTypeIO DoneChannels { get; set; }
        public ushort CalibrationYear { get; set; }
        public ushort CalibrationMonth { get; set; }
        public ushort CalibrationDay { get; set; }
        public ushort CalibrationVer { get; set; }
        public ushort UnitID { get; set; }
        public List<CalParameterItemIO> Items { get; } = new List<CalParameterItemIO>();
    }
}
