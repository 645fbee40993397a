namespace LanvoNix.Modbus.A2300.Measured.Peak
{
    public class MeasuredPeakDCM : MeasuredPeakSubunit
    {
        public float DCVoltage_Max { get; set; }
        public float DCCurrent_Max { get; set; }
        public float DCPower_Max { get; set; }
        public float Temperature_Max { get; set; }
        public float DCVoltage_Min { get; set; }
        public float DCCurrent_Min { get; set; }
        public float DCPower_Min { get; set; }
        public float Temperature_Min { get; set; }
        public uint DCVoltage_Max_Timestamp { get; set; }
        public uint DCCurrent_Max_Timestamp { get; set; }
        public uint DCPower_Max_Timestamp { get; set; }
        public uint Temperature_Max_Timestamp { get; set; }
        public uint DCVoltage_Min_Timestamp { get; set; }
        public uint DCCurrent_Min_Timestamp { get; set; }
        public uint DCPower_Min_Timestamp { get; set; }
        public uint Temperature_Min_Timestamp { get; set; }
    }
}
