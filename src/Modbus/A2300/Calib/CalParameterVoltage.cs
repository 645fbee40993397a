using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Calib
{
    public class CalParameterVoltage
    {
        public ushort CalibrationYear { get; set; }
        public ushort CalibrationMonth { get; set; }
        public ushort CalibrationDay { get; set; }
        public ushort NumberOfVoltage { get; set; }
        public List<CalParameterItem> VoltageItems { get; } = new List<CalParameterItem>();
    }
}
