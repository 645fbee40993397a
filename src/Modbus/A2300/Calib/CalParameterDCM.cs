using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Calib
{
    public class CalParameterDCM
    {
        public ushort CalibVoltYear { get; set; }
        public ushort CalibVoltMonth { get; set; }
        public ushort CalibVoltDay { get; set; }
        public ushort CalibVoltVer { get; set; }
        public ushort CalibCurrYear { get; set; }
        public ushort CalibCurrMonth { get; set; }
        public ushort CalibCurrDay { get; set; }
        public ushort CalibCurrVer { get; set; }
        public short VoltageOffset { get; set; }
        public short CurrHighOffset { get; set; }
        public short CurrNormOffset { get; set; }
        public short CurrTemperature { get; set; }
        public ushort UnitID { get; set; }
        public ushort NumberOfVoltage { get; set; }
        public ushort NumberOfCurrHigh { get; set; }
        public ushort NumberOfCurrNorm { get; set; }
        public List<CalParameterItemDCM> Items { get; } = new List<CalParameterItemDCM>();
    }
}
