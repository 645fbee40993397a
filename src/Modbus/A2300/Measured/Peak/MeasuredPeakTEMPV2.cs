namespace LanvoNix.Modbus.A2300.Measured.Peak
{
    public class MeasuredPeakTEMPV2 : MeasuredPeakSubunit
    {
        public TempUnit TempUnit { get; set; }
        public float TempOut_Max { get; set; }
        public float TempIn1_Max { get; set; }
        public float TempIn2_Max { get; set; }
        public float TempIn3_Max { get; set; }
        public float TempIn4_Max { get; set; }
        public float TempIn5_Max { get; set; }
        public float TempIn6_Max { get; set; }
        public float TempOut_Min { get; set; }
        public float TempIn1_Min { get; set; }
        public float TempIn2_Min { get; set; }
        public float TempIn3_Min { get; set; }
        public float TempIn4_Min { get; set; }
        public float TempIn5_Min { get; set; }
        public float TempIn6_Min { get; set; }
        public uint TempOut_Max_Timestamp { get; set; }
        public uint TempIn1_Max_Timestamp { get; set; }
        public uint TempIn2_Max_Timestamp { get; set; }
        public uint TempIn3_Max_Timestamp { get; set; }
        public uint TempIn4_Max_Timestamp { get; set; }
        public uint TempIn5_Max_Timestamp { get; set; }
        public uint TempIn6_Max_Timestamp { get; set; }
        public uint TempOut_Min_Timestamp { get; set; }
        public uint TempIn1_Min_Timestamp { get; set; }
        public uint TempIn2_Min_Timestamp { get; set; }
        public uint TempIn3_Min_Timestamp { get; set; }
        public uint TempIn4_Min_Timestamp { get; set; }
        public uint TempIn5_Min_Timestamp { get; set; }
        public uint TempIn6_Min_Timestamp { get; set; }
        public TempValidity DataValidity { get; set; }
        public TempValidity TsenValidity { get; set; }
    }
}
