namespace LanvoNix.Modbus.A2300.Measured.Peak
{
    public class MeasuredPeakDO : MeasuredPeakSubunit
    {
        public ushort Channel_1_Value_Max { get; set; }
        public ushort Channel_1_Value_Min { get; set; }
        public ushort Channel_2_Value_Max { get; set; }
        public ushort Channel_2_Value_Min { get; set; }
        public ushort Channel_3_Value_Max { get; set; }
        public ushort Channel_3_Value_Min { get; set; }
        public ushort Channel_4_Value_Max { get; set; }
        public ushort Channel_4_Value_Min { get; set; }
        public ushort Channel_5_Value_Max { get; set; }
        public ushort Channel_5_Value_Min { get; set; }
        public ushort Channel_6_Value_Max { get; set; }
        public ushort Channel_6_Value_Min { get; set; }
        public ushort Channel_7_Value_Max { get; set; }
        public ushort Channel_7_Value_Min { get; set; }
        public ushort Channel_8_Value_Max { get; set; }
        public ushort Channel_8_Value_Min { get; set; }
        public uint Channel_1_Value_Max_Timestamp { get; set; }
        public uint Channel_1_Value_Min_Timestamp { get; set; }
        public uint Channel_2_Value_Max_Timestamp { get; set; }
        public uint Channel_2_Value_Min_Timestamp { get; set; }
        public uint Channel_3_Value_Max_Timestamp { get; set; }
        public uint Channel_3_Value_Min_Timestamp { get; set; }
        public uint Channel_4_Value_Max_Timestamp { get; set; }
        public uint Channel_4_Value_Min_Timestamp { get; set; }
        public uint Channel_5_Value_Max_Timestamp { get; set; }
        public uint Channel_5_Value_Min_Timestamp { get; set; }
        public uint Channel_6_Value_Max_Timestamp { get; set; }
        public uint Channel_6_Value_Min_Timestamp { get; set; }
        public uint Channel_7_Value_Max_Timestamp { get; set; }
        public uint Channel_7_Value_Min_Timestamp { get; set; }
        public uint Channel_8_Value_Max_Timestamp { get; set; }
        public uint Channel_8_Value_Min_Timestamp { get; set; }
    }
}
