namespace LanvoNix.Modbus.A2300.Measured
{
    public class MeasuredDataCT1P : MeasuredDataSubunit
    {
        public float Current { get; set; }
        public float Fundamental_Current { get; set; }
        public float Current_THD { get; set; }
        public float Current_TDD { get; set; }
        public float Current_Phasor_X { get; set; }
        public float Current_Phasor_Y { get; set; }
        public float Crest_Factor { get; set; }
        public float K_Factor { get; set; }
        public float KW { get; set; }
        public float KVAR { get; set; }
        public float KVA { get; set; }
        public float ZCT_Current { get; set; }
        public int KWh_Received { get; set; }
        public int KWh_Delivered { get; set; }
        public int KWh_Sum { get; set; }
        public int KWh_Net { get; set; }
        public int KVARh_Received { get; set; }
        public int KVARh_Delivered { get; set; }
        public int KVARh_Sum { get; set; }
        public int KVARh_Net { get; set; }
        public int KVAh { get; set; }
        public float Demand_KW { get; set; }
        public float Demand_KW_Prediction { get; set; }
        public float Demand_Current { get; set; }
        public float Demand_Current_Prediction { get; set; }
        public float Power_Factor { get; set; }
        public MeasuredPhaseType Phase { get; set; }
        public MeasuredPFSign2 Power_Factor_Sign { get; set; }
        public bool Leakage_Over_Current_Detected { get; set; }
    }
}
