/*
 * Wires recorded maximum and minimum meter readings held in _watch to the display controls of this
 * measurement view, one call per reading. Each BizBinding.AddBindings call pairs a single _watch
 * value with one text slot (Text1 to Text4) of one control, and power factor calls also pass
 * _convPowerFactor. Slot numbering follows phase order: A, B and C go to Text1, Text2 and Text3,
 * and an average or total goes to Text4. InitializeBindings must run after _watch,
 * _convPowerFactor and the ul controls it names are assigned, because it reads them directly.
 */
using System.Windows.Forms;
using LanvoNix.Util;

namespace LanvoNix.View.A3300EN.Measure
{
    public partial class MeasNoVolView : System.Windows.Forms.UserControl, IPollableRtu, ITransformAuthority
    {
        /// <summary>
        /// Makes one binding per reading, maxima first for voltage and frequency, then their
        /// minima, then maxima and minima for current, power and related values. The lambda fixes
        /// the target slot, so the call order does not decide which slot a value fills.
        /// </summary>
        private void InitializeBindings()
        {
            // Line-to-line maxima: AB, BC and CA in Text1 to Text3, and their average in Text4 of
            // ulVLL_Max.
            BizBinding.AddBindings(_watch.Voltage_LL_AB_Max, f => f.Text1, ulVLL_Max);
            BizBinding.AddBindings(_watch.Voltage_LL_BC_Max, f => f.Text2, ulVLL_Max);
            BizBinding.AddBindings(_watch.Voltage_LL_CA_Max, f => f.Text3, ulVLL_Max);
            BizBinding.AddBindings(_watch.Voltage_LL_Average_Max, f => f.Text4, ulVLL_Max);
            // Line-to-neutral maxima use the same layout as the line-to-line row: phases A to C,
            // then the average in Text4.
            BizBinding.AddBindings(_watch.Voltage_LN_A_Max, f => f.Text1, ulVLN_Max);
            BizBinding.AddBindings(_watch.Voltage_LN_B_Max, f => f.Text2, ulVLN_Max);
            BizBinding.AddBindings(_watch.Voltage_LN_C_Max, f => f.Text3, ulVLN_Max);
            BizBinding.AddBindings(_watch.Voltage_LN_Average_Max, f => f.Text4, ulVLN_Max);
            // THD maxima fill only Text1 to Text3 of ulVFundLNThd_Max, one per phase, because no
            // average value is bound for this row.
            BizBinding.AddBindings(_watch.Voltage_THD_A_Max, f => f.Text1, ulVFundLNThd_Max);
            BizBinding.AddBindings(_watch.Voltage_THD_B_Max, f => f.Text2, ulVFundLNThd_Max);
            BizBinding.AddBindings(_watch.Voltage_THD_C_Max, f => f.Text3, ulVFundLNThd_Max);
            // ulVLNUnbalance_Max holds four different unbalance maxima: line-to-neutral in Text1,
            // line-to-line in Text2, U0 in Text3 and U2 in Text4.
            BizBinding.AddBindings(_watch.Voltage_LN_Unbalance_Max, f => f.Text1, ulVLNUnbalance_Max);
            BizBinding.AddBindings(_watch.Voltage_LL_Unbalance_Max, f => f.Text2, ulVLNUnbalance_Max);
            BizBinding.AddBindings(_watch.Voltage_U0_Unbalance_Max, f => f.Text3, ulVLNUnbalance_Max);
            BizBinding.AddBindings(_watch.Voltage_U2_Unbalance_Max, f => f.Text4, ulVLNUnbalance_Max);
            // Frequency and residual voltage are single values, so each fills only Text1 of its
            // own control.
            BizBinding.AddBindings(_watch.Frequency_Max, f => f.Text1, ulFreq_Max);
            BizBinding.AddBindings(_watch.ResidualVoltage_Max, f => f.Text1, ulVLNResidual_Max);
            // The minima controls use the same slot layout as the matching maxima controls above,
            // so ulVLL_Min mirrors ulVLL_Max slot for slot.
            BizBinding.AddBindings(_watch.Voltage_LL_AB_Min, f => f.Text1, ulVLL_Min);
            BizBinding.AddBindings(_watch.Voltage_LL_BC_Min, f => f.Text2, ulVLL_Min);
            BizBinding.AddBindings(_watch.Voltage_LL_CA_Min, f => f.Text3, ulVLL_Min);
            BizBinding.AddBindings(_watch.Voltage_LL_Average_Min, f => f.Text4, ulVLL_Min);
            BizBinding.AddBindings(_watch.Voltage_LN_A_Min, f => f.Text1, ulVLN_Min);
            BizBinding.AddBindings(_watch.Voltage_LN_B_Min, f => f.Text2, ulVLN_Min);
            BizBinding.AddBindings(_watch.Voltage_LN_C_Min, f => f.Text3, ulVLN_Min);
            BizBinding.AddBindings(_watch.Voltage_LN_Average_Min, f => f.Text4, ulVLN_Min);
            // Minima are bound here only for line-to-line and line-to-neutral voltage, frequency
            // and residual voltage, not for THD or unbalance.
            BizBinding.AddBindings(_watch.Frequency_Min, f => f.Text1, ulFreq_Min);
            BizBinding.AddBindings(_watch.ResidualVoltage_Min, f => f.Text1, ulVLNResidual_Min);
            // Current maxima: phases A to C in Text1 to Text3, and the average current in Text4.
            BizBinding.AddBindings(_watch.Current_A_Max, f => f.Text1, ulI_Max);
            BizBinding.AddBindings(_watch.Current_B_Max, f => f.Text2, ulI_Max);
            BizBinding.AddBindings(_watch.Current_C_Max, f => f.Text3, ulI_Max);
            BizBinding.AddBindings(_watch.Current_Average_Max, f => f.Text4, ulI_Max);
            // Demand current maxima follow the same four-slot layout as the instantaneous current
            // row.
            BizBinding.AddBindings(_watch.Demand_Current_A_Max, f => f.Text1, ulIDemand_Max);
            BizBinding.AddBindings(_watch.Demand_Current_B_Max, f => f.Text2, ulIDemand_Max);
            BizBinding.AddBindings(_watch.Demand_Current_C_Max, f => f.Text3, ulIDemand_Max);
            BizBinding.AddBindings(_watch.Demand_Current_Average_Max, f => f.Text4, ulIDemand_Max);
            // THD, TDD, crest factor and K-factor maxima each fill three phase slots, with Text4
            // left unbound.
            BizBinding.AddBindings(_watch.Current_THD_A_Max, f => f.Text1, ulIThd_Max);
            BizBinding.AddBindings(_watch.Current_THD_B_Max, f => f.Text2, ulIThd_Max);
            BizBinding.AddBindings(_watch.Current_THD_C_Max, f => f.Text3, ulIThd_Max);
            BizBinding.AddBindings(_watch.Current_TDD_A_Max, f => f.Text1, ulITdd_Max);
            BizBinding.AddBindings(_watch.Current_TDD_B_Max, f => f.Text2, ulITdd_Max);
            BizBinding.AddBindings(_watch.Current_TDD_C_Max, f => f.Text3, ulITdd_Max);
            BizBinding.AddBindings(_watch.Crest_Factor_A_Max, f => f.Text1, ulCrest_Max);
            BizBinding.AddBindings(_watch.Crest_Factor_B_Max, f => f.Text2, ulCrest_Max);
            BizBinding.AddBindings(_watch.Crest_Factor_C_Max, f => f.Text3, ulCrest_Max);
            BizBinding.AddBindings(_watch.K_Factor_A_Max, f => f.Text1, ulK_Max);
            BizBinding.AddBindings(_watch.K_Factor_B_Max, f => f.Text2, ulK_Max);
            BizBinding.AddBindings(_watch.K_Factor_C_Max, f => f.Text3, ulK_Max);
            // Current unbalance uses three slots: overall unbalance in Text1, U0 in Text2 and U2
            // in Text3.
            BizBinding.AddBindings(_watch.Current_Unbalance_Max, f => f.Text1, ulIUnbalance_Max);
            BizBinding.AddBindings(_watch.Current_U0_Unbalance_Max, f => f.Text2, ulIUnbalance_Max);
            BizBinding.AddBindings(_watch.Current_U2_Unbalance_Max, f => f.Text3, ulIUnbalance_Max);
            // Residual current is a single value in Text1.
            BizBinding.AddBindings(_watch.ResidualCurrent_Max, f => f.Text1, ulIResidual_Max);
            // Real power maxima per phase, with the total in Text4.
            BizBinding.AddBindings(_watch.KW_A_Max, f => f.Text1, ulP_Max);
            BizBinding.AddBindings(_watch.KW_B_Max, f => f.Text2, ulP_Max);
            BizBinding.AddBindings(_watch.KW_C_Max, f => f.Text3, ulP_Max);
            BizBinding.AddBindings(_watch.KW_Total_Max, f => f.Text4, ulP_Max);
            // The B phase is bound before A here, but each lambda still sends B to Text2 and A to
            // Text1.
            BizBinding.AddBindings(_watch.KVAR_B_Max, f => f.Text2, ulQ_Max);
            BizBinding.AddBindings(_watch.KVAR_A_Max, f => f.Text1, ulQ_Max);
            BizBinding.AddBindings(_watch.KVAR_C_Max, f => f.Text3, ulQ_Max);
            BizBinding.AddBindings(_watch.KVAR_Total_Max, f => f.Text4, ulQ_Max);
            // Apparent power maxima follow the same phase and total layout as real power.
            BizBinding.AddBindings(_watch.KVA_A_Max, f => f.Text1, ulS_Max);
            BizBinding.AddBindings(_watch.KVA_B_Max, f => f.Text2, ulS_Max);
            BizBinding.AddBindings(_watch.KVA_C_Max, f => f.Text3, ulS_Max);
            BizBinding.AddBindings(_watch.KVA_Total_Max, f => f.Text4, ulS_Max);
            // Only the power factor bindings pass _convPowerFactor as a fourth argument; every
            // other binding in this method uses the three-argument form.
            BizBinding.AddBindings(_watch.Power_Factor_A_Max, f => f.Text1, ulPf_Max, _convPowerFactor);
            BizBinding.AddBindings(_watch.Power_Factor_B_Max, f => f.Text2, ulPf_Max, _convPowerFactor);
            BizBinding.AddBindings(_watch.Power_Factor_C_Max, f => f.Text3, ulPf_Max, _convPowerFactor);
            BizBinding.AddBindings(_watch.Power_Factor_Total_Max, f => f.Text4, ulPf_Max, _convPowerFactor);
            // Phase angle maxima go to ulPfStatus_Max, using the same phase and total slots as the
            // power factor row above.
            BizBinding.AddBindings(_watch.Phase_Angle_A_Max, f => f.Text1, ulPfStatus_Max);
            BizBinding.AddBindings(_watch.Phase_Angle_B_Max, f => f.Text2, ulPfStatus_Max);
            BizBinding.AddBindings(_watch.Phase_Angle_C_Max, f => f.Text3, ulPfStatus_Max);
            BizBinding.AddBindings(_watch.Phase_Angle_Total_Max, f => f.Text4, ulPfStatus_Max);
            // Temperature is a single value shown in Text1.
            BizBinding.AddBindings(_watch.Temperature_Max, f => f.Text1, ulTemp_Max);
            // Demand real power maxima per phase and total.
            BizBinding.AddBindings(_watch.Demand_KW_A_Max, f => f.Text1, ulPDemand_Max);
            BizBinding.AddBindings(_watch.Demand_KW_B_Max, f => f.Text2, ulPDemand_Max);
            BizBinding.AddBindings(_watch.Demand_KW_C_Max, f => f.Text3, ulPDemand_Max);
            BizBinding.AddBindings(_watch.Demand_KW_Total_Max, f => f.Text4, ulPDemand_Max);
            // As in the instantaneous reactive power row, B is listed before A, and the lambdas
            // still keep each phase in its own slot.
            BizBinding.AddBindings(_watch.Demand_KVAR_B_Max, f => f.Text2, ulQDemand_Max);
            BizBinding.AddBindings(_watch.Demand_KVAR_A_Max, f => f.Text1, ulQDemand_Max);
            BizBinding.AddBindings(_watch.Demand_KVAR_C_Max, f => f.Text3, ulQDemand_Max);
            BizBinding.AddBindings(_watch.Demand_KVAR_Total_Max, f => f.Text4, ulQDemand_Max);
            // Demand apparent power maxima per phase and total.
            BizBinding.AddBindings(_watch.Demand_KVA_A_Max, f => f.Text1, ulSDemand_Max);
            BizBinding.AddBindings(_watch.Demand_KVA_B_Max, f => f.Text2, ulSDemand_Max);
            BizBinding.AddBindings(_watch.Demand_KVA_C_Max, f => f.Text3, ulSDemand_Max);
            BizBinding.AddBindings(_watch.Demand_KVA_Total_Max, f => f.Text4, ulSDemand_Max);
            // Current minima mirror the current maxima layout; no demand current minima are bound.
            BizBinding.AddBindings(_watch.Current_A_Min, f => f.Text1, ulI_Min);
            BizBinding.AddBindings(_watch.Current_B_Min, f => f.Text2, ulI_Min);
            BizBinding.AddBindings(_watch.Current_C_Min, f => f.Text3, ulI_Min);
            BizBinding.AddBindings(_watch.Current_Average_Min, f => f.Text4, ulI_Min);
            // Residual current minimum in Text1 of its own control.
            BizBinding.AddBindings(_watch.ResidualCurrent_Min, f => f.Text1, ulIResidual_Min);
            // Real, reactive and apparent power minima mirror their maxima layouts on the _Min
            // controls.
            BizBinding.AddBindings(_watch.KW_A_Min, f => f.Text1, ulP_Min);
            BizBinding.AddBindings(_watch.KW_B_Min, f => f.Text2, ulP_Min);
            BizBinding.AddBindings(_watch.KW_C_Min, f => f.Text3, ulP_Min);
            BizBinding.AddBindings(_watch.KW_Total_Min, f => f.Text4, ulP_Min);
            BizBinding.AddBindings(_watch.KVAR_A_Min, f => f.Text1, ulQ_Min);
            BizBinding.AddBindings(_watch.KVAR_B_Min, f => f.Text2, ulQ_Min);
            BizBinding.AddBindings(_watch.KVAR_C_Min, f => f.Text3, ulQ_Min);
            BizBinding.AddBindings(_watch.KVAR_Total_Min, f => f.Text4, ulQ_Min);
            BizBinding.AddBindings(_watch.KVA_A_Min, f => f.Text1, ulS_Min);
            BizBinding.AddBindings(_watch.KVA_B_Min, f => f.Text2, ulS_Min);
            BizBinding.AddBindings(_watch.KVA_C_Min, f => f.Text3, ulS_Min);
            BizBinding.AddBindings(_watch.KVA_Total_Min, f => f.Text4, ulS_Min);
            // Power factor minima also pass _convPowerFactor, matching the maxima bindings.
            BizBinding.AddBindings(_watch.Power_Factor_A_Min, f => f.Text1, ulPf_Min, _convPowerFactor);
            BizBinding.AddBindings(_watch.Power_Factor_B_Min, f => f.Text2, ulPf_Min, _convPowerFactor);
            BizBinding.AddBindings(_watch.Power_Factor_C_Min, f => f.Text3, ulPf_Min, _convPowerFactor);
            BizBinding.AddBindings(_watch.Power_Factor_Total_Min, f => f.Text4, ulPf_Min, _convPowerFactor);
            // Phase angle minima close the method, filling ulPfStatus_Min with phases A to C and
            // the total in Text4.
            BizBinding.AddBindings(_watch.Phase_Angle_A_Min, f => f.Text1, ulPfStatus_Min);
            BizBinding.AddBindings(_watch.Phase_Angle_B_Min, f => f.Text2, ulPfStatus_Min);
            BizBinding.AddBindings(_watch.Phase_Angle_C_Min, f => f.Text3, ulPfStatus_Min);
            BizBinding.AddBindings(_watch.Phase_Angle_Total_Min, f => f.Text4, ulPfStatus_Min);
        }
    }
}
