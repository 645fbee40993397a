namespace LanvoNix.Modbus.A2300.Measured.Peak
{
    public class MeasuredPeakPT
    {
        public bool Validity { get; set; }
        public float Voltage_A_Max { get; set; }
        public float Voltage_B_Max { get; set; }
        public float Voltage_C_Max { get; set; }
        public float Voltage_LN_Average_Max { get; set; }
        public float Voltage_AB_Max { get; set; }
        public float Voltage_BC_Max { get; set; }
        public float Voltage_CA_Max { get; set; }
        public float Voltage_LL_Average_Max { get; set; }
        public float Voltage_THD_A_Max { get; set; }
        public float Voltage_THD_B_Max { get; set; }
        public float Voltage_THD_C_Max { get; set; }
        public float Voltage_LN_Unbalance_Max { get; set; }
        public float Voltage_LL_Unbalance_Max { get; set; }
        public float Voltage_U0_Unbalance_Max { get; set; }
        public float Voltage_U2_Unbalance_Max { get; set; }
        public float Temperature_Max { get; set; }
        public float Zero_Sequence_Component_Voltage_Max { get; set; }
        public float Voltage_A_Min { get; set; }
        public float Voltage_B_Min { get; set; }
        public float Voltage_C_Min { get; set; }
        public float Voltage_LN_Average_Min { get; set; }
        public float Voltage_AB_Min { get; set; }
        public float Voltage_BC_Min { get; set; }
        public float Voltage_CA_Min { get; set; }
        public float Voltage_LL_Average_Min { get; set; }
        public float Zero_Sequence_Component_Voltage_Min { get; set; }
        public uint Voltage_A_Max_Timestamp { get; set; }
        public uint Voltage_B_Max_Timestamp { get; set; }
        public uint Voltage_C_Max_Timestamp { get; set; }
        public uint Voltage_LN_Average_Max_Timestamp { get; set; }
        public uint Voltage_AB_Max_Timestamp { get; set; }
        public uint Voltage_BC_Max_Timestamp { get; set; }
        public uint Voltage_CA_Max_Timestamp { get; set; }
        public uint Voltage_LL_Average_Max_Timestamp { get; set; }
        public uint Voltage_THD_A_Max_Timestamp { get; set; }
        public uint Voltage_THD_B_Max_Timestamp { get; set; }
        public uint Voltage_THD_C_Max_Timestamp { get; set; }
        public uint Voltage_LN_Unbalance_Max_Timestamp { get; set; }
        public uint Voltage_LL_Unbalance_Max_Timestamp { get; set; }
        public uint Voltage_U0_Unbalance_Max_Timestamp { get; set; }
        public uint Voltage_U2_Unbalance_Max_Timestamp { get; set; }
        public uint Temperature_Max_Timestamp { get; set; }
        public uint Zero_Sequence_Component_Voltage_Max_Timestamp { get; set; }
        public uint Voltage_A_Min_Timestamp { get; set; }
        public uint Voltage_B_Min_Timestamp { get; set; }
        public uint Voltage_C_Min_Timestamp { get; set; }
        public uint Voltage_LN_Average_Min_Timestamp { get; set; }
        public uint Voltage_AB_Min_Timestamp { get; set; }
        public uint Voltage_BC_Min_Timestamp { get; set; }
        public uint Voltage_CA_Min_Timestamp { get; set; }
        public uint Voltage_LL_Average_Min_Timestamp { get; set; }
        public uint Zero_Sequence_Component_Voltage_Min_Timestamp { get; set; }
    }
}
