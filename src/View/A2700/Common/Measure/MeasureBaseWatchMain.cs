using LanvoNix.Modbus.A2700.Main;

namespace LanvoNix.View.A2700.Common.Measure
{
    /// <summary>
    /// Watch model of the incoming meter's measurements, one XObject per shown value.
    /// </summary>
    public class MeasureBaseWatchMain : Watchable<StuffMainMeasuredData>
    {
        public XObject KWh_Received { get; set; }
        public XObject KWh_Delivered { get; set; }
        public XObject KWh_Net { get; set; }
        public XObject KWh_Sum { get; set; }
        public XObject KVARh_Received { get; set; }
        public XObject KVARh_Delivered { get; set; }
        public XObject KVARh_Net { get; set; }
        public XObject KVARh_Sum { get; set; }
        public XObject KVAh { get; set; }
        public XObject Voltage_LN_A { get; set; }
        public XObject Voltage_LN_B { get; set; }
        public XObject Voltage_LN_C { get; set; }
        public XObject Voltage_LN_Average { get; set; }
        public XObject Voltage_LL_AB { get; set; }
        public XObject Voltage_LL_BC { get; set; }
        public XObject Voltage_LL_CA { get; set; }
        public XObject Voltage_LL_Average { get; set; }
        public XObject Voltage_Fundamental_A { get; set; }
        public XObject Voltage_Fundamental_B { get; set; }
        public XObject Voltage_Fundamental_C { get; set; }
        public XObject Voltage_Fundamental_Average { get; set; }
        public XObject Voltage_Positive_Sequence { get; set; }
        public XObject Voltage_Negative_Sequence { get; set; }
        public XObject Voltage_Zero_Sequence { get; set; }
        public XObject Voltage_Unbalance_LN { get; set; }
        public XObject Voltage_Unbalance_LL { get; set; }
        public XObject Voltage_Unbalance_U0 { get; set; }
        public XObject Voltage_Unbalance_U2 { get; set; }
        public XObject Voltage_Thd_A { get; set; }
        public XObject Voltage_Thd_B { get; set; }
        public XObject Voltage_Thd_C { get; set; }
        public XObject Frequency { get; set; }
        public XObject Current_A { get; set; }
        public XObject Current_B { get; set; }
        public XObject Current_C { get; set; }
        public XObject Current_Average { get; set; }
        public XObject Current_Fundamental_A { get; set; }
        public XObject Current_Fundamental_B { get; set; }
        public XObject Current_Fundamental_C { get; set; }
        public XObject Current_Fundamental_Average { get; set; }
        public XObject Current_Positive_Sequence { get; set; }
        public XObject Current_Negative_Sequence { get; set; }
        public XObject Current_Zero_Sequence { get; set; }
        public XObject Current_Unbalance { get; set; }
        public XObject Current_Unbalance_U0 { get; set; }
        public XObject Current_Unbalance_U2 { get; set; }
        public XObject Current_Thd_A { get; set; }
        public XObject Current_Thd_B { get; set; }
        public XObject Current_Thd_C { get; set; }
        public XObject Current_Tdd_A { get; set; }
        public XObject Current_Tdd_B { get; set; }
        public XObject Current_Tdd_C { get; set; }
        public XObject Current_Crest_Factor_A { get; set; }
        public XObject Current_Crest_Factor_B { get; set; }
        public XObject Current_Crest_Factor_C { get; set; }
        public XObject Current_K_Factor_A { get; set; }
        public XObject Current_K_Factor_B { get; set; }
        public XObject Current_K_Factor_C { get; set; }
        public XObject KW_A { get; set; }
        public XObject KW_B { get; set; }
        public XObject KW_C { get; set; }
        public XObject KW_Total { get; set; }
        public XObject KVAR_A { get; set; }
        public XObject KVAR_B { get; set; }
        public XObject KVAR_C { get; set; }
        public XObject KVAR_Total { get; set; }
        public XObject KVA_A { get; set; }
        public XObject KVA_B { get; set; }
        public XObject KVA_C { get; set; }
        public XObject KVA_Total { get; set; }
        public XObject Power_Factor_A { get; set; }
        public XObject Power_Factor_B { get; set; }
        public XObject Power_Factor_C { get; set; }
        public XObject Power_Factor_Total { get; set; }
        public XObject Phase_Angle_State_A { get; set; }
        public XObject Phase_Angle_State_B { get; set; }
        public XObject Phase_Angle_State_C { get; set; }
        public XObject Phase_Angle_State_Total { get; set; }
        public XObject Demand_KW_A { get; set; }
        public XObject Demand_KW_B { get; set; }
        public XObject Demand_KW_C { get; set; }
        public XObject Demand_KW_Total { get; set; }
        public XObject Demand_Current_A { get; set; }
        public XObject Demand_Current_B { get; set; }
        public XObject Demand_Current_C { get; set; }
        public XObject Demand_Current_Average { get; set; }
        public XObject Voltage_Fundamental_Angle_LN_A { get; set; }
        public XObject Voltage_Fundamental_Angle_LN_B { get; set; }
        public XObject Voltage_Fundamental_Angle_LN_C { get; set; }
        public XObject Voltage_Fundamental_Angle_LL_AB { get; set; }
        public XObject Voltage_Fundamental_Angle_LL_BC { get; set; }
        public XObject Voltage_Fundamental_Angle_LL_CA { get; set; }
        public XObject Current_Fundamental_Angle_A { get; set; }
        public XObject Current_Fundamental_Angle_B { get; set; }
        public XObject Current_Fundamental_Angle_C { get; set; }
    }
}
