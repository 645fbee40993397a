namespace LanvoNix.Modbus.A2300.Measured
{
    public class MeasuredDataPT
    {
        public bool Validity { get; set; }
        public float Voltage_A { get; set; }
        public float Voltage_B { get; set; }
        public float Voltage_C { get; set; }
        public float Voltage_LN_Average { get; set; }
        public float Voltage_AB { get; set; }
        public float Voltage_BC { get; set; }
        public float Voltage_CA { get; set; }
        public float Voltage_LL_Average { get; set; }
        public float Fundamental_Voltage_A { get; set; }
        public float Fundamental_Voltage_B { get; set; }
        public float Fundamental_Voltage_C { get; set; }
        public float Fundamental_Voltage_Average { get; set; }
        public float Voltage_THD_A { get; set; }
        public float Voltage_THD_B { get; set; }
        public float Voltage_THD_C { get; set; }
        public float Voltage_Phasor_A_X { get; set; }
        public float Voltage_Phasor_A_Y { get; set; }
        public float Voltage_Phasor_B_X { get; set; }
        public float Voltage_Phasor_B_Y { get; set; }
        public float Voltage_Phasor_C_X { get; set; }
        public float Voltage_Phasor_C_Y { get; set; }
        public float Voltage_LN_Unbalance { get; set; }
        public float Voltage_LL_Unbalance { get; set; }
        public float Voltage_U0_Unbalance { get; set; }
        public float Voltage_U2_Unbalance { get; set; }
        public float Frequency { get; set; }
        public float Temperature { get; set; }
        public float Zero_Sequence_Component_Voltage { get; set; }
    }
}
